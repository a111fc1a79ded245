public partial class Dual_Pong_PC : UnityEngine.MonoBehaviour {

/// <summary>
/// Moves the lobby highlight one paddle up per request. Each move clears scroll_up, so no later
/// check in the list can also fire. In Singles with paddle 1 highlighted, the first block moves to
/// paddle 2, and the second block, which would move it back, is skipped. Singles and Classic Pong
/// toggle between paddles 1 and 2. Team Play and Battle Royale cycle 4, 3, 2, 1 and from 1 back to
/// 4. With no paddle highlighted or no mode flag set, scroll_up stays true.
/// </summary>
private void ScrollUp() {
    if (scroll_up && singles_gm == 1 && paddle1_is_highlighted) {
        paddle2_is_highlighted = true;
        paddle1_is_highlighted = false;
        scroll_up = false;
    }
    if (scroll_up && singles_gm == 1 && paddle2_is_highlighted) {
        paddle1_is_highlighted = true;
        paddle2_is_highlighted = false;
        scroll_up = false;
    }
    if (scroll_up && team_gm == 1 && paddle1_is_highlighted) {
        paddle4_is_highlighted = true;
        paddle1_is_highlighted = false;
        scroll_up = false;
    }
    if (scroll_up && team_gm == 1 && paddle2_is_highlighted) {
        paddle1_is_highlighted = true;
        paddle2_is_highlighted = false;
        scroll_up = false;
    }
    if (scroll_up && team_gm == 1 && paddle3_is_highlighted) {
        paddle2_is_highlighted = true;
        paddle3_is_highlighted = false;
        scroll_up = false;
    }
    if (scroll_up && team_gm == 1 && paddle4_is_highlighted) {
        paddle3_is_highlighted = true;
        paddle4_is_highlighted = false;
        scroll_up = false;
    }
    if (scroll_up && battle_gm == 1 && paddle1_is_highlighted) {
        paddle4_is_highlighted = true;
        paddle1_is_highlighted = false;
        scroll_up = false;
    }
    if (scroll_up && battle_gm == 1 && paddle2_is_highlighted) {
        paddle1_is_highlighted = true;
        paddle2_is_highlighted = false;
        scroll_up = false;
    }
    if (scroll_up && battle_gm == 1 && paddle3_is_highlighted) {
        paddle2_is_highlighted = true;
        paddle3_is_highlighted = false;
        scroll_up = false;
    }
    if (scroll_up && battle_gm == 1 && paddle4_is_highlighted) {
        paddle3_is_highlighted = true;
        paddle4_is_highlighted = false;
        scroll_up = false;
    }
    if (scroll_up && classic_pong_gm == 1 && paddle1_is_highlighted) {
        paddle2_is_highlighted = true;
        paddle1_is_highlighted = false;
        scroll_up = false;
    }
    if (scroll_up && classic_pong_gm == 1 && paddle2_is_highlighted) {
        paddle1_is_highlighted = true;
        paddle2_is_highlighted = false;
        scroll_up = false;
    }
}

/// <summary>
/// The mirror of ScrollUp. Two-paddle modes toggle paddles 1 and 2, and four-paddle modes step 1,
/// 2, 3, 4 and back to 1. Clearing scroll_down on the first move stops a second move in the same
/// call.
/// </summary>
private void ScrollDown() {
    if (scroll_down && singles_gm == 1 && paddle1_is_highlighted) {
        paddle2_is_highlighted = true;
        paddle1_is_highlighted = false;
        scroll_down = false;
    }
    if (scroll_down && singles_gm == 1 && paddle2_is_highlighted) {
        paddle1_is_highlighted = true;
        paddle2_is_highlighted = false;
        scroll_down = false;
    }
    if (scroll_down && team_gm == 1 && paddle1_is_highlighted) {
        paddle2_is_highlighted = true;
        paddle1_is_highlighted = false;
        scroll_down = false;
    }
    if (scroll_down && team_gm == 1 && paddle2_is_highlighted) {
        paddle3_is_highlighted = true;
        paddle2_is_highlighted = false;
        scroll_down = false;
    }
    if (scroll_down && team_gm == 1 && paddle3_is_highlighted) {
        paddle4_is_highlighted = true;
        paddle3_is_highlighted = false;
        scroll_down = false;
    }
    if (scroll_down && team_gm == 1 && paddle4_is_highlighted) {
        paddle1_is_highlighted = true;
        paddle4_is_highlighted = false;
        scroll_down = false;
    }
    if (scroll_down && battle_gm == 1 && paddle1_is_highlighted) {
        paddle2_is_highlighted = true;
        paddle1_is_highlighted = false;
        scroll_down = false;
    }
    if (scroll_down && battle_gm == 1 && paddle2_is_highlighted) {
        paddle3_is_highlighted = true;
        paddle2_is_highlighted = false;
        scroll_down = false;
    }
    if (scroll_down && battle_gm == 1 && paddle3_is_highlighted) {
        paddle4_is_highlighted = true;
        paddle3_is_highlighted = false;
        scroll_down = false;
    }
    if (scroll_down && battle_gm == 1 && paddle4_is_highlighted) {
        paddle1_is_highlighted = true;
        paddle4_is_highlighted = false;
        scroll_down = false;
    }
    if (scroll_down && classic_pong_gm == 1 && paddle1_is_highlighted) {
        paddle2_is_highlighted = true;
        paddle1_is_highlighted = false;
        scroll_down = false;
    }
    if (scroll_down && classic_pong_gm == 1 && paddle2_is_highlighted) {
        paddle1_is_highlighted = true;
        paddle2_is_highlighted = false;
        scroll_down = false;
    }
}

/// <summary>
/// Moves one open slot from public to private per call, and after the maximum resets to all public.
/// As private/public, Team Play and Battle Royale go 0/3, 1/2, 2/1, 3/0 and back to 0/3. Singles
/// and Classic Pong go 0/1, 1/0, 0/1. The modes are tested without else between them, so every mode
/// flag set to 1 applies its step.
/// </summary>
private void ChangeSlots() {
    if (singles_gm == 1 && OpenPrivateGamerSlots != 1) {
        OpenPrivateGamerSlots ++;
        OpenPublicGamerSlots --;
    } else if (singles_gm == 1 && OpenPrivateGamerSlots == 1) {
        OpenPrivateGamerSlots = 0;
        OpenPublicGamerSlots = 1;
    }
    if (team_gm == 1 && OpenPrivateGamerSlots != 3) {
        OpenPrivateGamerSlots ++;
        OpenPublicGamerSlots --;
    } else if (team_gm == 1 && OpenPrivateGamerSlots == 3) {
        OpenPrivateGamerSlots = 0;
        OpenPublicGamerSlots = 3;
    }
    if (battle_gm == 1 && OpenPrivateGamerSlots != 3) {
        OpenPrivateGamerSlots ++;
        OpenPublicGamerSlots --;
    } else if (battle_gm == 1 && OpenPrivateGamerSlots == 3) {
        OpenPrivateGamerSlots = 0;
        OpenPublicGamerSlots = 3;
    }
    if (classic_pong_gm == 1 && OpenPrivateGamerSlots != 1) {
        OpenPrivateGamerSlots ++;
        OpenPublicGamerSlots --;
    } else if (classic_pong_gm == 1 && OpenPrivateGamerSlots == 1) {
        OpenPrivateGamerSlots = 0;
        OpenPublicGamerSlots = 1;
    }
    // The host is marked active after the slot change. The two flags ask later code to apply the
    // slots and redraw the sessions list, and LeaveSession is one place that consumes
    // update_game_sessions.
    if (player1_is_host && !player1_is_active) { player1_is_active = true; }
    if (player2_is_host && !player2_is_active) { player2_is_active = true; }
    if (player3_is_host && !player3_is_active) { player3_is_active = true; }
    if (player4_is_host && !player4_is_active) { player4_is_active = true; }
    change_slots = true;
    update_game_sessions = true;
}

/// <summary>
/// Toggles between all-public and all-private slots rather than stepping. In Team Play and Battle
/// Royale, any mix with private below 3 and public above 0 becomes all private, so 1/2 becomes 3/0,
/// and only exactly 3/0 goes back to 0/3. The two-paddle modes switch only the exact pairs 0/1 and
/// 1/0 and leave other values as they are. Each else keeps the second branch from undoing the first
/// in the same call.
/// </summary>
private void ChangeSessionType() {
    if (singles_gm == 1 && OpenPrivateGamerSlots == 0 && OpenPublicGamerSlots == 1) {
        OpenPrivateGamerSlots = 1;
        OpenPublicGamerSlots = 0;
    } else if (singles_gm == 1 && OpenPrivateGamerSlots == 1 && OpenPublicGamerSlots == 0) {
        OpenPrivateGamerSlots = 0;
        OpenPublicGamerSlots = 1;
    }
    if (team_gm == 1 && OpenPrivateGamerSlots < 3 && OpenPublicGamerSlots > 0) {
        OpenPrivateGamerSlots = 3;
        OpenPublicGamerSlots = 0;
    } else if (team_gm == 1 && OpenPrivateGamerSlots == 3 && OpenPublicGamerSlots == 0) {
        OpenPrivateGamerSlots = 0;
        OpenPublicGamerSlots = 3;
    }
    if (battle_gm == 1 && OpenPrivateGamerSlots < 3 && OpenPublicGamerSlots > 0) {
        OpenPrivateGamerSlots = 3;
        OpenPublicGamerSlots = 0;
    } else if (battle_gm == 1 && OpenPrivateGamerSlots == 3 && OpenPublicGamerSlots == 0) {
        OpenPrivateGamerSlots = 0;
        OpenPublicGamerSlots = 3;
    }
    if (classic_pong_gm == 1 && OpenPrivateGamerSlots == 0 && OpenPublicGamerSlots == 1) {
        OpenPrivateGamerSlots = 1;
        OpenPublicGamerSlots = 0;
    } else if (classic_pong_gm == 1 && OpenPrivateGamerSlots == 1 && OpenPublicGamerSlots == 0) {
        OpenPrivateGamerSlots = 0;
        OpenPublicGamerSlots = 1;
    }
    // As in ChangeSlots, the host is reactivated and both refresh flags are raised after the
    // toggle.
    if (player1_is_host && !player1_is_active) { player1_is_active = true; }
    if (player2_is_host && !player2_is_active) { player2_is_active = true; }
    if (player3_is_host && !player3_is_active) { player3_is_active = true; }
    if (player4_is_host && !player4_is_active) { player4_is_active = true; }
    change_slots = true;
    update_game_sessions = true;
}

/// <summary>
/// Handles each player's pending ready request once, then clears it. The is_ready guard counts a
/// player only the first time, so a second request does not raise PlayersReady again. The count
/// never climbs above GamersInSession: with 2 gamers and 2 already ready, a further new ready marks
/// the player ready without counting. Any request, repeated or not, marks the player active.
/// </summary>
private void ReadyUp() {
    if (player1_readying_up) {
        if (!player1_is_ready) {
            if (PlayersReady < GamersInSession) { PlayersReady ++; }
            player1_is_ready = true;
        }
        player1_is_active = true;
        player1_readying_up = false;
    }
    if (player2_readying_up) {
        if (!player2_is_ready) {
            if (PlayersReady < GamersInSession) { PlayersReady ++; }
            player2_is_ready = true;
        }
        player2_is_active = true;
        player2_readying_up = false;
    }
    if (player3_readying_up) {
        if (!player3_is_ready) {
            if (PlayersReady < GamersInSession) { PlayersReady ++; }
            player3_is_ready = true;
        }
        player3_is_active = true;
        player3_readying_up = false;
    }
    if (player4_readying_up) {
        if (!player4_is_ready) {
            if (PlayersReady < GamersInSession) { PlayersReady ++; }
            player4_is_ready = true;
        }
        player4_is_active = true;
        player4_readying_up = false;
    }
}

/// <summary>
/// Moves the lobby into a running game. It clears every ready flag and the count, zeroes inactivity
/// timers, records which lobby to rejoin for the mode played, drops queued scrolls and closes the
/// lobby screens. If a NetworkInformationException escapes, internet_failed is set instead:
/// FixedUpdate then stops moving balls and paddles, and GameMenu hands control to OnlinePlay. Steps
/// after the throw are skipped, so game_lobby can remain true.
/// </summary>
private void StartTheGame() {
    try {
        // Resets "ready to start game" control for host players
        if (player1_is_ready) {
            player1_is_ready = false;
        }
        if (player2_is_ready) {
            player2_is_ready = false;
        }
        if (player3_is_ready) {
            player3_is_ready = false;
        }
        if (player4_is_ready) {
            player4_is_ready = false;
        }
        // PlayersReady is zeroed outright rather than decremented per player, so the next round
        // starts from 0 whatever the count held.
        PlayersReady = 0;
        // Resets inactivity timers for all players to start new game
        if (player1_inactivity_time != 0) {
            player1_inactivity_time = 0;
        }
        if (player2_inactivity_time != 0) {
            player2_inactivity_time = 0;
        }
        if (player3_inactivity_time != 0) {
            player3_inactivity_time = 0;
        }
        if (player4_inactivity_time != 0) {
            player4_inactivity_time = 0;
        }
        // Remembers the story game session after defeating a selected opponent
        if (story_gm == 1 && !rejoin_story_game_session) {
            rejoin_story_game_session = true;
        }
        // Remembers the Singles game lobby after playing a Singles session game
        if (singles_gm == 1 && !rejoin_s_game_lobby) {
            rejoin_s_game_lobby = true;
        }
        // Remembers the Team Play game lobby after playing a Team Play session game
        if (team_gm == 1 && !rejoin_t_game_lobby) {
            rejoin_t_game_lobby = true;
        }
        // Remembers the Battle Royale game lobby after playing a Battle Royale session game
        if (battle_gm == 1 && !rejoin_b_game_lobby) {
            rejoin_b_game_lobby = true;
        }
        // Remembers the Classic Pong game lobby after playing a Classic Pong session game
        if (classic_pong_gm == 1 && !rejoin_cp_game_lobby) {
            rejoin_cp_game_lobby = true;
        }
        // Resets lobby menu to start a game session
        if (scroll_up) {
            // A scroll request left true would move a highlight on the next ScrollUp or ScrollDown
            // call in a lobby, even though the press came before the game.
            scroll_up = false;
        }
        if (scroll_down) {
            scroll_down = false;
        }
        // Starts the game session
        DeactivateGameLobbyScreens();
        DeactivateGameLobbyUIText();
        game_lobby = false;
    } catch (System.Net.NetworkInformation.NetworkInformationException) {
        internet_failed = true;
    }
}

/// <summary>
/// Turns the current highlights into selections and then runs whichever host action is pending.
/// Selections are not cleared here, so they add up across calls. Highlighting paddle 1 and
/// selecting, then highlighting paddle 3 and selecting, leaves both chosen, which is what the
/// change-sides checks need.
/// </summary>
private void MakeSelection() {
    if (paddle1_is_highlighted && !paddle1_is_selected) {
        paddle1_is_selected = true;
    }
    if (paddle2_is_highlighted && !paddle2_is_selected) {
        paddle2_is_selected = true;
    }
    if (paddle3_is_highlighted && !paddle3_is_selected) {
        paddle3_is_selected = true;
    }
    if (paddle4_is_highlighted && !paddle4_is_selected) {
        paddle4_is_selected = true;
    }
    if (change_host) {
        ChangeHost();
    }
    // The six pair checks run in the order 1-2, 1-3, 1-4, 2-3, 2-4, 3-4, and each re-reads
    // change_sides and the selections. Whether one ChangeSides call stops later pairs from also
    // calling it depends on what that call resets.
    if (change_sides && paddle1_is_selected && paddle2_is_selected) {
        ChangeSides();
    }
    if (change_sides && paddle1_is_selected && paddle3_is_selected) {
        ChangeSides();
    }
    if (change_sides && paddle1_is_selected && paddle4_is_selected) {
        ChangeSides();
    }
    if (change_sides && paddle2_is_selected && paddle3_is_selected) {
        ChangeSides();
    }
    if (change_sides && paddle2_is_selected && paddle4_is_selected) {
        ChangeSides();
    }
    if (change_sides && paddle3_is_selected && paddle4_is_selected) {
        ChangeSides();
    }
    // Removal comes after host changes and side swaps, so all three can act on the same selection
    // within one call.
    if (remove_player) {
        RemovePlayer();
    }
}

/// <summary>
/// Removes the occupant of the selected paddle. A selected CPU paddle clears remove_player first,
/// which cancels the whole removal, since every later check needs that flag. Otherwise the checks
/// go player by player, each over paddles 1 to 4. The first name match sets that player's leaving
/// flag, calls LeaveSession and clears remove_player, so no later match in this method can fire.
/// </summary>
private void RemovePlayer() {
    if (remove_player && paddle1_is_selected && Paddle1Name == "CPU") {
        remove_player = false;
    }
    if (remove_player && paddle2_is_selected && Paddle2Name == "CPU") {
        remove_player = false;
    }
    if (remove_player && paddle3_is_selected && Paddle3Name == "CPU") {
        remove_player = false;
    }
    if (remove_player && paddle4_is_selected && Paddle4Name == "CPU") {
        remove_player = false;
    }
    // Player 1
    if (remove_player && paddle1_is_selected && Paddle1Name == Player1Name) {
        player1_leaving_session = true;
        LeaveSession();
        remove_player = false;
    }
    if (remove_player && paddle2_is_selected && Paddle2Name == Player1Name) {
        player1_leaving_session = true;
        LeaveSession();
        remove_player = false;
    }
    if (remove_player && paddle3_is_selected && Paddle3Name == Player1Name) {
        player1_leaving_session = true;
        LeaveSession();
        remove_player = false;
    }
    if (remove_player && paddle4_is_selected && Paddle4Name == Player1Name) {
        player1_leaving_session = true;
        LeaveSession();
        remove_player = false;
    }
    // Player 2
    if (remove_player && paddle1_is_selected && Paddle1Name == Player2Name) {
        player2_leaving_session = true;
        LeaveSession();
        remove_player = false;
    }
    if (remove_player && paddle2_is_selected && Paddle2Name == Player2Name) {
        player2_leaving_session = true;
        LeaveSession();
        remove_player = false;
    }
    if (remove_player && paddle3_is_selected && Paddle3Name == Player2Name) {
        player2_leaving_session = true;
        LeaveSession();
        remove_player = false;
    }
    if (remove_player && paddle4_is_selected && Paddle4Name == Player2Name) {
        player2_leaving_session = true;
        LeaveSession();
        remove_player = false;
    }
    // Player 3
    if (remove_player && paddle1_is_selected && Paddle1Name == Player3Name) {
        player3_leaving_session = true;
        LeaveSession();
        remove_player = false;
    }
    if (remove_player && paddle2_is_selected && Paddle2Name == Player3Name) {
        player3_leaving_session = true;
        LeaveSession();
        remove_player = false;
    }
    if (remove_player && paddle3_is_selected && Paddle3Name == Player3Name) {
        player3_leaving_session = true;
        LeaveSession();
        remove_player = false;
    }
    if (remove_player && paddle4_is_selected && Paddle4Name == Player3Name) {
        player3_leaving_session = true;
        LeaveSession();
        remove_player = false;
    }
    // Player 4
    if (remove_player && paddle1_is_selected && Paddle1Name == Player4Name) {
        player4_leaving_session = true;
        LeaveSession();
        remove_player = false;
    }
    if (remove_player && paddle2_is_selected && Paddle2Name == Player4Name) {
        player4_leaving_session = true;
        LeaveSession();
        remove_player = false;
    }
    if (remove_player && paddle3_is_selected && Paddle3Name == Player4Name) {
        player4_leaving_session = true;
        LeaveSession();
        remove_player = false;
    }
    if (remove_player && paddle4_is_selected && Paddle4Name == Player4Name) {
        player4_leaving_session = true;
        LeaveSession();
        remove_player = false;
    }
    // Resets game lobby menu after removing session player
    scroll_up = false;
    scroll_down = false;
    if (paddle1_is_selected) {
        paddle1_is_selected = false;
    }
    if (paddle2_is_selected) {
        paddle2_is_selected = false;
    }
    if (paddle3_is_selected) {
        paddle3_is_selected = false;
    }
    if (paddle4_is_selected) {
        paddle4_is_selected = false;
    }
    if (paddle1_is_highlighted) {
        paddle1_is_highlighted = false;
    }
    if (paddle2_is_highlighted) {
        paddle2_is_highlighted = false;
    }
    if (paddle3_is_highlighted) {
        paddle3_is_highlighted = false;
    }
    if (paddle4_is_highlighted) {
        paddle4_is_highlighted = false;
    }
}

private void AutoLeaveSession() {

}

/// <summary>
/// Removes each player whose leaving flag is set, so more than one player can leave in one call.
/// For each leaver, their paddles pass to the CPU, a story return is applied if due, and the
/// session and ready counts drop. All four lobby information references are cleared whichever
/// player left, and session events are unhooked. The views are then flagged for refresh, and if the
/// leaver's name is YourName, the lobby closes. After the four blocks, host changes and the
/// sessions-list update run once.
/// </summary>
private void LeaveSession() {
    // Leaving Player is Player 1 Check
    if (player1_leaving_session) {
        // Changes removed Player 1 control to CPU player control
        if (p1_is_paddle1) {
            // Every paddle this player held goes to the CPU, so a player on two paddles leaves
            // both to CPU control.
            cpu_is_paddle1 = true;
            p1_is_paddle1 = false;
        }
        if (p1_is_paddle2) {
            cpu_is_paddle2 = true;
            p1_is_paddle2 = false;
        }
        if (p1_is_paddle3) {
            cpu_is_paddle3 = true;
            p1_is_paddle3 = false;
        }
        if (p1_is_paddle4) {
            cpu_is_paddle4 = true;
            p1_is_paddle4 = false;
        }
        // Handles returning to Story Mode after defeating a selected opponent
        if (Player1Name == YourName && return_to_story_game_session && story_gm == 0 && singles_gm == 1) {
            singles_gm = 0;
            story_gm = 1;
        }
        if (Player1Name == YourName && return_to_story_game_session && story_gm == 0 && team_gm == 1) {
            team_gm = 0;
            story_gm = 1;
        }
        if (Player1Name == YourName && return_to_story_game_session && story_gm == 0 && battle_gm == 1) {
            battle_gm = 0;
            story_gm = 1;
        }
        if (Player1Name == YourName && return_to_story_game_session && story_gm == 0 && classic_pong_gm == 1) {
            classic_pong_gm = 0;
            story_gm = 1;
        }
        // Removes Player 1 from game session
        GamersInSession --;
        // Gamer is taken from session_gamers at the player number minus one, index 0 for Player 1.
        // PlayersReady drops only if this player was counted ready, matching the single count
        // ReadyUp makes.
        Gamer = session_gamers[0];
        if (player1_is_ready) { PlayersReady --; player1_is_ready = false; }
        if (lobbyInformation1 != null) {
            lobbyInformation1 = null;
        }
        if (lobbyInformation2 != null) {
            lobbyInformation2 = null;
        }
        if (lobbyInformation3 != null) {
            lobbyInformation3 = null;
        }
        if (lobbyInformation4 != null) {
            lobbyInformation4 = null;
        }
        UnhookSessionEvents();      
        // Updates game session menu with session rosters
        if (!player1_left_session) {
            player1_left_session = true; 
        }
        // These YourName checks all run before Player1Name is set to null at the end of the block.
        // Moving that reset earlier would make none of them match.
        if (Player1Name == YourName && you_are_in_a_game_session) {
            you_are_in_a_game_session = false;
        }
        if (Player1Name == YourName && !you_left_the_session) {
            you_left_the_session = true;
        }
        // Each leaver's block raises both flags. update_game_sessions is handled at the end of
        // this method, and update_game_lobby is left for other code to act on.
        update_game_sessions = true;
        // Updates game lobby menu
        update_game_lobby = true;
        // Deactivates game lobby UI text when all players have left game session
        if (Player1Name == YourName && lobbyInformation1 == null && lobbyInformation2 == null 
        && lobbyInformation3 == null && lobbyInformation4 == null) {
            DeactivateGameLobbyUIText();
        }
        // Exits out of the game lobby screen if the selected player left the game session
        if (Player1Name == YourName && you_left_the_session) {
            DeactivateGameLobbyScreens();  
        }
        if (Player1Name == YourName && game_lobby) {
            game_lobby = false;
        }
        // Return to the Game Sessions List for non Story Mode game sessions
        if (Player1Name == YourName && !create_story_session && !game_sessions) {
            game_sessions = true;
        }
        // Resets game player's name to null
        Player1Name = null;
        // Resets leaving session check
        player1_leaving_session = false;
    }
    // Leaving Player is Player 2 Check
    if (player2_leaving_session) {
        // Changes removed Player 2 control to CPU player control
        if (p2_is_paddle1) {
            cpu_is_paddle1 = true;
            p2_is_paddle1 = false;
        }
        if (p2_is_paddle2) {
            cpu_is_paddle2 = true;
            p2_is_paddle2 = false;
        }
        if (p2_is_paddle3) {
            cpu_is_paddle3 = true;
            p2_is_paddle3 = false;
        }
        if (p2_is_paddle4) {
            cpu_is_paddle4 = true;
            p2_is_paddle4 = false;
        }
        // Handles returning to Story Mode after defeating a selected opponent
        if (Player2Name == YourName && return_to_story_game_session && story_gm == 0 && singles_gm == 1) {
            singles_gm = 0;
            story_gm = 1;
        }
        if (Player2Name == YourName && return_to_story_game_session && story_gm == 0 && team_gm == 1) {
            team_gm = 0;
            story_gm = 1;
        }
        if (Player2Name == YourName && return_to_story_game_session && story_gm == 0 && battle_gm == 1) {
            battle_gm = 0;
            story_gm = 1;
        }
        if (Player2Name == YourName && return_to_story_game_session && story_gm == 0 && classic_pong_gm == 1) {
            classic_pong_gm = 0;
            story_gm = 1;
        }
        // Removes Player 2 from game session
        GamersInSession --;
        // Player 2 uses session_gamers index 1. Otherwise this block repeats Player 1's steps in
        // the same order.
        Gamer = session_gamers[1];
        if (player2_is_ready) { PlayersReady --; player2_is_ready = false; }

        if (lobbyInformation1 != null) {
            lobbyInformation1 = null;
        }
        if (lobbyInformation2 != null) {
            lobbyInformation2 = null;
        }
        if (lobbyInformation3 != null) {
            lobbyInformation3 = null;
        }
        if (lobbyInformation4 != null) {
            lobbyInformation4 = null;
        }
        UnhookSessionEvents();
        // Updates game session menu with session rosters
        if (!player2_left_session) {
            player2_left_session = true;
        }
        if (Player2Name == YourName && you_are_in_a_game_session) {
            you_are_in_a_game_session = false;
        }
        if (Player2Name == YourName && !you_left_the_session) {
            you_left_the_session = true;
        }
        update_game_sessions = true;
        // Updates game lobby menu
        update_game_lobby = true;
        // Deactivates game lobby UI text when all players have left game session
        if (Player2Name == YourName && lobbyInformation1 == null && lobbyInformation2 == null 
        && lobbyInformation3 == null && lobbyInformation4 == null) {
            DeactivateGameLobbyUIText();
        }
        // Exits out of the game lobby screen if the selected player left the game session
        if (Player2Name == YourName && you_left_the_session) {
            DeactivateGameLobbyScreens();  
        }
        if (Player2Name == YourName && game_lobby) {
            game_lobby = false;
        }
        // Return to the Game Sessions List for non Story Mode game sessions
        if (Player2Name == YourName && !create_story_session && !game_sessions) {
            game_sessions = true;
        }
        // Resets game player's name to null
        Player2Name = null;
        // Resets leaving session check
        player2_leaving_session = false;
    }
    // Leaving Player is Player 3 Check
    if (player3_leaving_session) {
        // Changes removed Player 3 control to CPU player control
        if (p3_is_paddle1) {
            cpu_is_paddle1 = true;
            p3_is_paddle1 = false;
        }
        if (p3_is_paddle2) {
            cpu_is_paddle2 = true;
            p3_is_paddle2 = false;
        }
        if (p3_is_paddle3) {
            cpu_is_paddle3 = true;
            p3_is_paddle3 = false;
        }
        if (p3_is_paddle4) {
            cpu_is_paddle4 = true;
            p3_is_paddle4 = false;
        }
        // Handles returning to Story Mode after defeating a selected opponent
        if (Player3Name == YourName && return_to_story_game_session && story_gm == 0 && singles_gm == 1) {
            singles_gm = 0;
            story_gm = 1;
        }
        if (Player3Name == YourName && return_to_story_game_session && story_gm == 0 && team_gm == 1) {
            team_gm = 0;
            story_gm = 1;
        }
        if (Player3Name == YourName && return_to_story_game_session && story_gm == 0 && battle_gm == 1) {
            battle_gm = 0;
            story_gm = 1;
        }
        if (Player3Name == YourName && return_to_story_game_session && story_gm == 0 && classic_pong_gm == 1) {
            classic_pong_gm = 0;
            story_gm = 1;
        }
        // Removes Player 3 from the game session
        GamersInSession --;
        // Player 3 uses session_gamers index 2, with the same steps and ordering as Player 1.
        Gamer = session_gamers[2];
        if (player3_is_ready) { PlayersReady --; player3_is_ready = false; }
        if (lobbyInformation1 != null) {
            lobbyInformation1 = null;
        }
        if (lobbyInformation2 != null) {
            lobbyInformation2 = null;
        }
        if (lobbyInformation3 != null) {
            lobbyInformation3 = null;
        }
        if (lobbyInformation4 != null) {
            lobbyInformation4 = null;
        }
        UnhookSessionEvents();
        // Updates game session menu with session rosters
        if (!player3_left_session) {
            player3_left_session = true;
        }        
        if (Player3Name == YourName && you_are_in_a_game_session) {
            you_are_in_a_game_session = false;
        }
        if (Player3Name == YourName && !you_left_the_session) {
            you_left_the_session = true;
        }
        update_game_sessions = true;
        // Updates game lobby menu
        update_game_lobby = true;
        // Deactivates game lobby UI text when all players have left game session
        if (Player3Name == YourName && lobbyInformation1 == null && lobbyInformation2 == null 
        && lobbyInformation3 == null && lobbyInformation4 == null) {
            DeactivateGameLobbyUIText();
        }
        // Exits out of the game lobby screen if the selected player left the game session
        if (Player3Name == YourName && you_left_the_session) {
            DeactivateGameLobbyScreens();  
        }
        if (Player3Name == YourName && game_lobby) {
            game_lobby = false;
        }
        // Return to the Game Sessions List for non Story Mode game sessions
        if (Player3Name == YourName && !create_story_session && !game_sessions) {
            game_sessions = true;
        }
        // Resets game player's name to null
        Player3Name = null;
        // Resets leaving session check
        player3_leaving_session = false;
    }
    // Leaving Player is Player 4 Check
    if (player4_leaving_session) {
        // Changes removed Player 4 control to CPU player control
        if (p4_is_paddle1) {
            cpu_is_paddle1 = true;
            p4_is_paddle1 = false;
        }
        if (p4_is_paddle2) {
            cpu_is_paddle2 = true;
            p4_is_paddle2 = false;
        }
        if (p4_is_paddle3) {
            cpu_is_paddle3 = true;
            p4_is_paddle3 = false;
        }
        if (p4_is_paddle4) {
            cpu_is_paddle4 = true;
            p4_is_paddle4 = false;
        }
        // Handles returning to Story Mode after defeating a selected opponent
        if (Player4Name == YourName && return_to_story_game_session && story_gm == 0 && singles_gm == 1) {
            singles_gm = 0;
            story_gm = 1;
        }
        if (Player4Name == YourName && return_to_story_game_session && story_gm == 0 && team_gm == 1) {
            team_gm = 0;
            story_gm = 1;
        }
        if (Player4Name == YourName && return_to_story_game_session && story_gm == 0 && battle_gm == 1) {
            battle_gm = 0;
            story_gm = 1;
        }
        if (Player4Name == YourName && return_to_story_game_session && story_gm == 0 && classic_pong_gm == 1) {
            classic_pong_gm = 0;
            story_gm = 1;
        }
        // Removes Player 4 from the game session
        GamersInSession --;
        // Player 4 uses session_gamers index 3, with the same steps and ordering as Player 1.
        Gamer = session_gamers[3];
        if (player4_is_ready) { PlayersReady --; player4_is_ready = false; }
        if (lobbyInformation1 != null) {
            lobbyInformation1 = null;
        }
        if (lobbyInformation2 != null) {
            lobbyInformation2 = null;
        }
        if (lobbyInformation3 != null) {
            lobbyInformation3 = null;
        }
        if (lobbyInformation4 != null) {
            lobbyInformation4 = null;
        }
        UnhookSessionEvents();
        // Updates game session menu with session rosters
        if (!player4_left_session) {
            player4_left_session = true;
        }
        if (Player4Name == YourName && you_are_in_a_game_session) {
            you_are_in_a_game_session = false;
        }
        if (Player4Name == YourName && !you_left_the_session) {
            you_left_the_session = true;
        }
        update_game_sessions = true;
        // Updates game lobby menu
        update_game_lobby = true;
        // Deactivates game lobby UI text when all players have left game session
        if (Player4Name == YourName && lobbyInformation1 == null && lobbyInformation2 == null 
        && lobbyInformation3 == null && lobbyInformation4 == null) {
            DeactivateGameLobbyUIText();
        }
        // Exits out of the game lobby screen if the selected player left the game session
        if (Player4Name == YourName && you_left_the_session) {
            DeactivateGameLobbyScreens();  
        }
        if (Player4Name == YourName && game_lobby) {
            game_lobby = false;
        }
        // Return to the Game Sessions List for non Story Mode game sessions
        if (Player4Name == YourName && !create_story_session && !game_sessions) {
            game_sessions = true;
        }
        // Resets game player's name to null
        Player4Name = null;
        // Resets leaving session check
        player4_leaving_session = false;
    }
    // Resets chosen story game event if host left story game session and players remain in the session
    if (player1_is_host && player1_left_session && create_story_session && !game_is_over && game_event_type != 1) {
        // Only Player 1's host flag is checked for this reset. If that host left a story session
        // whose game is not over, the chosen story event goes back to type 1 and any cutscene to
        // 0.
        game_event_type = 1;
    }
    if (player1_is_host && player1_left_session && create_story_session && !game_is_over && game_cutscene != 0) {
        game_cutscene = 0;
    }
    // && binds tighter than ||, so this is four alternatives, one per player: that player left,
    // was host, and someone remains. If host Player 2 leaves a session of 3, GamersInSession falls
    // to 2 and AutoChangeHost runs. The left_session flags are not cleared in this method, so they
    // still hold on later calls.
    if (player1_left_session && player1_is_host && GamersInSession > 0 || player2_left_session 
    && player2_is_host && GamersInSession > 0 || player3_left_session && player3_is_host 
    && GamersInSession > 0 || player4_left_session && player4_is_host && GamersInSession > 0) {
        AutoChangeHost();
    }
    // Each leaver's block sets update_game_sessions, so the list is rebuilt once after all leavers
    // are handled. A flag already set by ChangeSlots or ChangeSessionType is consumed here too,
    // even when no one left.
    if (update_game_sessions) {
        UpdateGameSessions();
        update_game_sessions = false;
    }
    SendPacketData();
}

/// <summary>
/// Undoes a player's pending state when they cancel. Any canceling player is taken out of the ready
/// count, with PlayersReady held at 0 or above. Only a host's cancel also drops the pending host
/// action and every selection and highlight, so a non-host cancel leaves the host's menu alone.
/// </summary>
private void CancelAction() {
    if (player1_canceling_action) {
        if (player1_is_ready) {
            if (PlayersReady > 0) {
                PlayersReady --;
            }
            player1_is_ready = false;
        }
        // Clearing change_host, change_sides and remove_player stops MakeSelection from running
        // that action on its next call.
        if (player1_is_host && change_host) {
            change_host = false;
        }
        if (player1_is_host && change_sides) {
            change_sides = false;
        }
        if (player1_is_host && remove_player) {
            remove_player = false;
        }
        // Clearing both selections and highlights leaves the lobby menu in the same state
        // RemovePlayer ends with.
        if (player1_is_host && paddle1_is_selected) {
            paddle1_is_selected = false;
        }
        if (player1_is_host && paddle2_is_selected) {
            paddle2_is_selected = false;
        }
        if (player1_is_host && paddle3_is_selected) {
            paddle3_is_selected = false;
        }
        if (player1_is_host && paddle4_is_selected) {
            paddle4_is_selected = false;
        }
        if (player1_is_host && paddle1_is_highlighted) {
            paddle1_is_highlighted = false;
        }
        if (player1_is_host && paddle2_is_highlighted) {
            paddle2_is_highlighted = false;
        }
        if (player1_is_host && paddle3_is_highlighted) {
            paddle3_is_highlighted = false;
        }
        if (player1_is_host && paddle4_is_highlighted) {
            paddle4_is_highlighted = false;
        }
        // The canceler is marked active whether host or not, as ReadyUp does for a ready request.
        player1_is_active = true;
        player1_canceling_action = false;
    }
    if (player2_canceling_action) {
        if (player2_is_ready) {
            if (PlayersReady > 0) {
                PlayersReady --;
            }
            player2_is_ready = false;
        }
        if (player2_is_host && change_host) {
            change_host = false;
        }
        if (player2_is_host && change_sides) {
            change_sides = false;
        }
        if (player2_is_host && remove_player) {
            remove_player = false;
        }
        if (player2_is_host && paddle1_is_selected) {
            paddle1_is_selected = false;
        }
        if (player2_is_host && paddle2_is_selected) {
            paddle2_is_selected = false;
        }
        if (player2_is_host && paddle3_is_selected) {
            paddle3_is_selected = false;
        }
        if (player2_is_host && paddle4_is_selected) {
            paddle4_is_selected = false;
        }
        if (player2_is_host && paddle1_is_highlighted) {
            paddle1_is_highlighted = false;
        }
        if (player2_is_host && paddle2_is_highlighted) {
            paddle2_is_highlighted = false;
        }
        if (player2_is_host && paddle3_is_highlighted) {
            paddle3_is_highlighted = false;
        }
        if (player2_is_host && paddle4_is_highlighted) {
            paddle4_is_highlighted = false;
        }
        player2_is_active = true;
        player2_canceling_action = false;
    }
    if (player3_canceling_action) {
        if (player3_is_ready) {
            if (PlayersReady > 0) {
                PlayersReady --;
            }
            player3_is_ready = false;
        }
        if (player3_is_host && change_host) {
            change_host = false;
        }
        if (player3_is_host && change_sides) {
            change_sides = false;
        }
        if (player3_is_host && remove_player) {
            remove_player = false;
        }
        if (player3_is_host && paddle1_is_selected) {
            paddle1_is_selected = false;
        }
        if (player3_is_host && paddle2_is_selected) {
            paddle2_is_selected = false;
        }
        if (player3_is_host && paddle3_is_selected) {
            paddle3_is_selected = false;
        }
        if (player3_is_host && paddle4_is_selected) {
            paddle4_is_selected = false;
        }
        if (player3_is_host && paddle1_is_highlighted) {
            paddle1_is_highlighted = false;
        }
        if (player3_is_host && paddle2_is_highlighted) {
            paddle2_is_highlighted = false;
        }
        if (player3_is_host && paddle3_is_highlighted) {
            paddle3_is_highlighted = false;
        }
        if (player3_is_host && paddle4_is_highlighted) {
            paddle4_is_highlighted = false;
        }
        player3_is_active = true;
        player3_canceling_action = false;
    }
    if (player4_canceling_action) {
        if (player4_is_ready) {
            if (PlayersReady > 0) {
                PlayersReady --;
            }
            player4_is_ready = false;
        }
        if (player4_is_host && change_host) {
            change_host = false;
        }
        if (player4_is_host && change_sides) {
            change_sides = false;
        }
        if (player4_is_host && remove_player) {
            remove_player = false;
        }
        if (player4_is_host && paddle1_is_selected) {
            paddle1_is_selected = false;
        }
        if (player4_is_host && paddle2_is_selected) {
            paddle2_is_selected = false;
        }
        if (player4_is_host && paddle3_is_selected) {
            paddle3_is_selected = false;
        }
        if (player4_is_host && paddle4_is_selected) {
            paddle4_is_selected = false;
        }
        if (player4_is_host && paddle1_is_highlighted) {
            paddle1_is_highlighted = false;
        }
        if (player4_is_host && paddle2_is_highlighted) {
            paddle2_is_highlighted = false;
        }
        if (player4_is_host && paddle3_is_highlighted) {
            paddle3_is_highlighted = false;
        }
        if (player4_is_host && paddle4_is_highlighted) {
            paddle4_is_highlighted = false;
        }
        player4_is_active = true;
        player4_canceling_action = false;
    }
}

private void SendPacketData() {
}

private void ReceivePacketData() {
}

}
