/*
 * Keeps the session and lobby state of a four-slot pong game in fields shared by the whole class.
 * Creating a game goes CreateTheGameSession, CreateSession, ResetSessionSettings, SetupSession,
 * UpdateGameSessions, and then switches the screen flags to the lobby. JoinSession runs the same
 * reset but marks the device as a non-host. CheckForPlayerInactivity counts calls per named slot
 * and forces LeaveSession when a counter hits its limit. SetupLobby moves named players from the
 * session state onto paddles still held by the CPU.
 */
using System.Net.NetworkInformation;
using UnityEngine;
using UnityEngine.UI;

public partial class Dual_Pong_PC : MonoBehaviour
{
    /// <summary>
    /// Each call runs the same steps for slots 1 to 4: zero the counter of an active player, add
    /// one for an inactive one, leave the session at the limit, and clear an empty slot. A final
    /// pass then clears is_active for any named player who is not ready. Unless other code sets
    /// is_active again before the next call, that player is counted as inactive on the next call.
    /// </summary>
    private void CheckForPlayerInactivity()
    {
        // Player 1 Inactivity
        if (Player1Name != null && player1_is_active && player1_inactivity_time != 0) { player1_inactivity_time = 0; }

        // The counter goes up by exactly one per call, so the limits below are counts of calls,
        // not seconds.
        if (Player1Name != null && !player1_is_active) { player1_inactivity_time += 1; }

        // A host gets twice the limit of a non-host. With time_modifier at 2, a host slot leaves
        // on the 48000th inactive call and a non-host slot on the 24000th. The test is equality,
        // so the leave happens only on the call where the counter reaches exactly this value, and
        // the counter then restarts from zero.
        if (Player1Name != null && player1_is_host && player1_inactivity_time == (24000 * time_modifier))
        {
            player1_leaving_session = true;
            LeaveSession();
            player1_inactivity_time = 0;
        }
        // The non-host limit is half the host one: 12000 × time_modifier, for example 12000 when
        // time_modifier is 1.
        if (Player1Name != null && !player1_is_host && player1_inactivity_time == (12000 * time_modifier))
        {
            player1_leaving_session = true;
            LeaveSession();
            player1_inactivity_time = 0;
        }
        // An empty slot must not carry a count or an active flag into the next player who takes
        // it. This branch wipes both once the name is null, such as right after
        // ResetSessionSettings clears the names.
        if (Player1Name == null && player1_inactivity_time != 0)
        {
            if (player1_is_active)
            {
                player1_is_active = false;
            }
            player1_inactivity_time = 0;
        }

        // Player 2 Inactivity
        if (Player2Name != null && player2_is_active && player2_inactivity_time != 0) { player2_inactivity_time = 0; }

        if (Player2Name != null && !player2_is_active) { player2_inactivity_time += 1; }

        if (Player2Name != null && player2_is_host && player2_inactivity_time == (24000 * time_modifier))
        {
            player2_leaving_session = true;
            LeaveSession();
            player2_inactivity_time = 0;
        }
        if (Player2Name != null && !player2_is_host && player2_inactivity_time == (12000 * time_modifier))
        {
            player2_leaving_session = true;
            LeaveSession();
            player2_inactivity_time = 0;
        }
        if (Player2Name == null && player2_inactivity_time != 0)
        {
            if (player2_is_active)
            {
                player2_is_active = false;
            }
            player2_inactivity_time = 0;
        }

        // Player 3 Inactivity
        if (Player3Name != null && player3_is_active && player3_inactivity_time != 0) { player3_inactivity_time = 0; }

        if (Player3Name != null && !player3_is_active) { player3_inactivity_time += 1; }

        if (Player3Name != null && player3_is_host && player3_inactivity_time == (24000 * time_modifier))
        {
            player3_leaving_session = true;
            LeaveSession();
            player3_inactivity_time = 0;
        }
        if (Player3Name != null && !player3_is_host && player3_inactivity_time == (12000 * time_modifier))
        {
            player3_leaving_session = true;
            LeaveSession();
            player3_inactivity_time = 0;
        }
        if (Player3Name == null && player3_inactivity_time != 0) 
        {
            if (player3_is_active)
            {
                player3_is_active = false;
            }
            player3_inactivity_time = 0;
        }

        // Player 4 Inactivity
        if (Player4Name != null && player4_is_active && player4_inactivity_time != 0) { player4_inactivity_time = 0; }

        if (Player4Name != null && !player4_is_active) { player4_inactivity_time += 1; }

        if (Player4Name != null && player4_is_host && player4_inactivity_time == (24000 * time_modifier))
        {
            player4_leaving_session = true;
            LeaveSession();
            player4_inactivity_time = 0;
        }
        if (Player4Name != null && !player4_is_host && player4_inactivity_time == (12000 * time_modifier))
        {
            player4_leaving_session = true;
            LeaveSession();
            player4_inactivity_time = 0;
        }
        if (Player4Name == null && player4_inactivity_time != 0) 
        {
            if (player4_is_active)
            {
                player4_is_active = false;
            }
            player4_inactivity_time = 0;
        }

        // The host is only deactivated while change_slots, change_host, change_sides and
        // remove_player are all false. ResetSessionSettings sets change_slots to true, so a
        // freshly created session does not drop its host here until that flag is cleared
        // elsewhere. A non-host is deactivated whenever it is not ready.
        if (Player1Name != null && player1_is_active && player1_is_host && !player1_is_ready && !change_slots && !change_host && !change_sides && !remove_player) { player1_is_active = false; }
        else if (Player1Name != null && player1_is_active && !player1_is_host && !player1_is_ready)                                                               { player1_is_active = false; }

        if (Player2Name != null && player2_is_active && player2_is_host && !player2_is_ready && !change_slots && !change_host && !change_sides && !remove_player) { player2_is_active = false; }
        else if (Player2Name != null && player2_is_active && !player2_is_host && !player2_is_ready)                                                               { player2_is_active = false; }

        if (Player3Name != null && player3_is_active && player3_is_host && !player3_is_ready && !change_slots && !change_host && !change_sides && !remove_player) { player3_is_active = false; }
        else if (Player3Name != null && player3_is_active && !player3_is_host && !player3_is_ready)                                                               { player3_is_active = false; }

        if (Player4Name != null && player4_is_active && player4_is_host && !player4_is_ready && !change_slots && !change_host && !change_sides && !remove_player) { player4_is_active = false; }
        else if (Player4Name != null && player4_is_active && !player4_is_host && !player4_is_ready)                                                               { player4_is_active = false; }
    }

    /// <summary>
    /// Turns the mode flags into the session property code: singles 0, team 1, battle 2, classic 3.
    /// The checks are not exclusive, so when several flags equal 1 the last one wins. With team_gm
    /// and battle_gm both 1, sessionProperties ends as 2.
    /// </summary>
    private void FindSession()
    {
        try
        {
            if (sessionProperties != 0 && singles_gm == 1)     { sessionProperties = 0; }
            if (sessionProperties != 1 && team_gm == 1)        { sessionProperties = 1; }
            if (sessionProperties != 2 && battle_gm == 1)      { sessionProperties = 2; }
            if (sessionProperties != 3 && classic_pong_gm == 1){ sessionProperties = 3; }
        }
        catch (NetworkInformationException)
        {
            // A NetworkInformationException from the block is not rethrown. It only raises
            // internet_failed for other code to act on.
            internet_failed = true;
        }
    }

    /// <summary>
    /// Only raises create_story_session and leaves the session browser. Unlike CreateTheGameSession
    /// it does not call CreateSession, and it does not open the lobby.
    /// </summary>
    private void CreateTheStoryGameSession()
    {
        create_story_session = true;

        DeactivateGameSessionsUIText();
        DeactivateGameSessionsScreens();

        game_sessions = false;
    }

    /// <summary>
    /// The session is built before the browser UI is hidden. The lobby flag is then raised and the
    /// browser flag dropped, so only one of the two screens is flagged as shown.
    /// </summary>
    private void CreateTheGameSession()
    {
        CreateSession();

        DeactivateGameSessionsUIText();
        DeactivateGameSessionsScreens();

        game_lobby    = true;
        game_sessions = false;
    }

    /// <summary>
    /// The order matters. The reset clears names and slots left from any earlier session,
    /// SetupSession writes the host and slot counts, and UpdateGameSessions builds its summary
    /// string from the values SetupSession has just written.
    /// </summary>
    private void CreateSession()
    {
        try
        {
            ResetSessionSettings();

            SetupSession();
            UpdateGameSessions();

            if (!your_device_is_host) { your_device_is_host = true; }

            // Maps game_event_type 1 to 4 onto sessionProperties 0 to 3, one lower. For example,
            // event type 3 gives 2. Any other event type leaves sessionProperties as it was.
            if      (sessionProperties != 0 && game_event_type == 1) { sessionProperties = 0; }
            else if (sessionProperties != 1 && game_event_type == 2) { sessionProperties = 1; }
            else if (sessionProperties != 2 && game_event_type == 3) { sessionProperties = 2; }
            else if (sessionProperties != 3 && game_event_type == 4) { sessionProperties = 3; }
        }
        catch (NetworkInformationException)
        {
            internet_failed = true;
        }
    }

    /// <summary>
    /// Clears all session state like CreateSession, but does not call SetupSession, so HostName
    /// stays null after the reset and no slot is marked host.
    /// </summary>
    private void JoinSession()
    {
        try
        {
            ResetSessionSettings();

            // Only in story mode is the flag for returning to the story session raised. Other
            // modes leave it unchanged.
            if (story_gm == 1 && !return_to_story_game_session) { return_to_story_game_session = true; }

            // The device stops being the host, which reverses the flag CreateSession sets.
            if (your_device_is_host) { your_device_is_host = false; }
        }
        catch (NetworkInformationException)
        {
            internet_failed = true;
        }
    }

    /// <summary>
    /// Returns every per-session field to its starting state. Names become null and ready, left,
    /// host, active, selected and highlighted flags become false. All four paddles go back to the
    /// CPU with no player on any of them, which is the state SetupLobby needs before it can place a
    /// player. Inactivity counters, leaving flags and just_joined flags are not touched.
    /// CheckForPlayerInactivity zeroes the counters once the names are null.
    /// </summary>
    private void ResetSessionSettings()
    {
        if (HostName != null) { HostName = null; }
        // Player Names
        if (Player1Name != null) { Player1Name = null; }
        if (Player2Name != null) { Player2Name = null; }
        if (Player3Name != null) { Player3Name = null; }
        if (Player4Name != null) { Player4Name = null; }
        // Paddle Names
        if (Paddle1Name != null) { Paddle1Name = null; }
        if (Paddle2Name != null) { Paddle2Name = null; }
        if (Paddle3Name != null) { Paddle3Name = null; }
        if (Paddle4Name != null) { Paddle4Name = null; }

        // Bools
        if (player1_is_ready) { player1_is_ready = false; }
        if (player2_is_ready) { player2_is_ready = false; }
        if (player3_is_ready) { player3_is_ready = false; }
        if (player4_is_ready) { player4_is_ready = false; }

        if (player1_left_session) { player1_left_session = false; }
        if (player2_left_session) { player2_left_session = false; }
        if (player3_left_session) { player3_left_session = false; }
        if (player4_left_session) { player4_left_session = false; }

        if (player1_is_host) { player1_is_host = false; }
        if (player2_is_host) { player2_is_host = false; }
        if (player3_is_host) { player3_is_host = false; }
        if (player4_is_host) { player4_is_host = false; }

        if (player1_is_active) { player1_is_active = false; }
        if (player2_is_active) { player2_is_active = false; }
        if (player3_is_active) { player3_is_active = false; }
        if (player4_is_active) { player4_is_active = false; }

        if (paddle1_is_selected) { paddle1_is_selected = false; }
        if (paddle2_is_selected) { paddle2_is_selected = false; }
        if (paddle3_is_selected) { paddle3_is_selected = false; }
        if (paddle4_is_selected) { paddle4_is_selected = false; }

        if (paddle1_is_highlighted) { paddle1_is_highlighted = false; }
        if (paddle2_is_highlighted) { paddle2_is_highlighted = false; }
        if (paddle3_is_highlighted) { paddle3_is_highlighted = false; }
        if (paddle4_is_highlighted) { paddle4_is_highlighted = false; }

        // Player Types
        if (!cpu_is_paddle1) { cpu_is_paddle1 = true; }
        if (!cpu_is_paddle2) { cpu_is_paddle2 = true; }
        if (!cpu_is_paddle3) { cpu_is_paddle3 = true; }
        if (!cpu_is_paddle4) { cpu_is_paddle4 = true; }

        // Players
        if (p1_is_paddle1) { p1_is_paddle1 = false; }
        if (p1_is_paddle2) { p1_is_paddle2 = false; }
        if (p1_is_paddle3) { p1_is_paddle3 = false; }
        if (p1_is_paddle4) { p1_is_paddle4 = false; }
        if (p2_is_paddle1) { p2_is_paddle1 = false; }
        if (p2_is_paddle2) { p2_is_paddle2 = false; }
        if (p2_is_paddle3) { p2_is_paddle3 = false; }
        if (p2_is_paddle4) { p2_is_paddle4 = false; }
        if (p3_is_paddle1) { p3_is_paddle1 = false; }
        if (p3_is_paddle2) { p3_is_paddle2 = false; }
        if (p3_is_paddle3) { p3_is_paddle3 = false; }
        if (p3_is_paddle4) { p3_is_paddle4 = false; }
        if (p4_is_paddle1) { p4_is_paddle1 = false; }
        if (p4_is_paddle2) { p4_is_paddle2 = false; }
        if (p4_is_paddle3) { p4_is_paddle3 = false; }
        if (p4_is_paddle4) { p4_is_paddle4 = false; }

        if (!you_are_in_a_game_session) { you_are_in_a_game_session = true; }
        if (you_left_the_session) { you_left_the_session = false; }
        // change_slots starts as true, which also shields the host from the not-ready deactivation
        // in CheckForPlayerInactivity.
        if (!change_slots) { change_slots = true; }

        // Ints
        if (maximumGamers != -1) { maximumGamers = -1; }
        // These fields and maximumGamers are set to -1, the value they hold when no session is
        // chosen.
        if (selectedSessionIndex != -1) { selectedSessionIndex = -1; }
        if (sessionIndex != -1) { sessionIndex = -1; }
        if (first_session_displayed != -1) { first_session_displayed = -1; }
        if (last_session_displayed != -1) { last_session_displayed = -1; }

        // The lobby screens are hidden last, after all the state they show has been cleared.
        DeactivateGameLobbyScreens();
    }

    /// <summary>
    /// Makes the local player the host in slot 1, so slot 1 falls under the longer host limit in
    /// CheckForPlayerInactivity. The session starts with zero gamers and no private slots.
    /// </summary>
    private void SetupSession()
    {
        if (HostName != YourName) { HostName = YourName; }
        if (!player1_is_host) { player1_is_host = true; }

        HostGamerTag = HostName;

        GamersInSession = 0;
        OpenPrivateGamerSlots = 0;

        // Event types 1 and 4 open one public slot and types 2 and 3 open three. Any other value
        // leaves OpenPublicGamerSlots unchanged.
        if (game_event_type == 1 || game_event_type == 4)
        {
            OpenPublicGamerSlots = 1;
        }
        if (game_event_type == 2 || game_event_type == 3)
        {
            OpenPublicGamerSlots = 3;
        }
    }

    /// <summary>
    /// The four labels are only filled while null, so labels set elsewhere are kept. The label
    /// matching game_event_type is copied into GameEventType. If game_event_type is outside 1 to 4,
    /// GameEventType keeps its earlier value.
    /// </summary>
    private void UpdateGameSessions()
    {
        if (GameEventType1 == null) { GameEventType1 = "Singles"; }
        if (GameEventType2 == null) { GameEventType2 = "Team"; }
        if (GameEventType3 == null) { GameEventType3 = "Battle"; }
        if (GameEventType4 == null) { GameEventType4 = "Classic Pong"; }

        if (game_event_type == 1 && GameEventType != GameEventType1)
        {
            if (GameEventType != null) { GameEventType = null; }
            GameEventType = GameEventType1;
        }

        if (game_event_type == 2 && GameEventType != GameEventType2)
        {
            if (GameEventType != null) { GameEventType = null; }
            GameEventType = GameEventType2;
        }

        if (game_event_type == 3 && GameEventType != GameEventType3)
        {
            if (GameEventType != null) { GameEventType = null; }
            GameEventType = GameEventType3;
        }

        if (game_event_type == 4 && GameEventType != GameEventType4)
        {
            if (GameEventType != null) { GameEventType = null; }
            GameEventType = GameEventType4;
        }

        if (sessionInformation != null) { sessionInformation = null; }
        // After SetupSession with event type 2, this yields "Game Event: Team | Private Slots: 0 |
        // Public Slots: 3 | Players: 0 | Host: " followed by the host tag and a newline.
        sessionInformation = "Game Event: " + GameEventType + " | " +
                             "Private Slots: " + OpenPrivateGamerSlots + " | " +
                             "Public Slots: " + OpenPublicGamerSlots + " | " +
                             "Players: " + GamersInSession + " | " +
                             "Host: " + HostGamerTag + "\n";
    }

    /// <summary>
    /// The blocks run in order, first by player 1 to 4 and then by paddle 1 to 4. Each named player
    /// who holds no paddle takes the lowest-numbered paddle still held by the CPU. Once a player is
    /// placed, that player's later blocks fail. With all four names set and all paddles on the CPU,
    /// one call gives player 1 paddle 1, player 2 paddle 2, and so on. A player with no CPU paddle
    /// left stays unplaced.
    /// </summary>
    private void SetupLobby()
    {
        // A player who already holds any paddle is skipped, so calling this again does not count
        // that player twice in GamersInSession.
        if (Player1Name != null && cpu_is_paddle1 && !p1_is_paddle1 && !p1_is_paddle2 && !p1_is_paddle3 && !p1_is_paddle4)
        {
            if (player1_left_session) { player1_left_session = false; }
            if (!player1_just_joined) { player1_just_joined = true; }

            // Each placement adds one gamer and calls HookSessionEvents once. Placing three
            // players in one call therefore hooks three times.
            GamersInSession += 1;

            HookSessionEvents();

            if (!update_game_sessions) { update_game_sessions = true; }
            if (!update_game_lobby) { update_game_lobby = true; }

            // The CPU flag and the player flag are flipped together, so the paddle is taken from
            // the CPU and no later player block in this call can claim it.
            cpu_is_paddle1 = false;
            p1_is_paddle1 = true;
        }
        if (Player1Name != null && cpu_is_paddle2 && !p1_is_paddle1 && !p1_is_paddle2 && !p1_is_paddle3 && !p1_is_paddle4)
        {
            if (player1_left_session) { player1_left_session = false; }
            if (!player1_just_joined) { player1_just_joined = true; }

            GamersInSession += 1;

            HookSessionEvents();

            if (!update_game_sessions) { update_game_sessions = true; }
            if (!update_game_lobby) { update_game_lobby = true; }

            cpu_is_paddle2 = false;
            p1_is_paddle2 = true;
        }
        if (Player1Name != null && cpu_is_paddle3 && !p1_is_paddle1 && !p1_is_paddle2 && !p1_is_paddle3 && !p1_is_paddle4)
        {
            if (player1_left_session) { player1_left_session = false; }
            if (!player1_just_joined) { player1_just_joined = true; }

            GamersInSession += 1;

            HookSessionEvents();

            if (!update_game_sessions) { update_game_sessions = true; }
            if (!update_game_lobby) { update_game_lobby = true; }

            cpu_is_paddle3 = false;
            p1_is_paddle3 = true;
        }
        if (Player1Name != null && cpu_is_paddle4 && !p1_is_paddle1 && !p1_is_paddle2 && !p1_is_paddle3 && !p1_is_paddle4)
        {
            if (player1_left_session) { player1_left_session = false; }
            if (!player1_just_joined) { player1_just_joined = true; }

            GamersInSession += 1;

            HookSessionEvents();

            if (!update_game_sessions) { update_game_sessions = true; }
            if (!update_game_lobby) { update_game_lobby = true; }

            cpu_is_paddle4 = false;
            p1_is_paddle4 = true;
        }
        // Player 2 sees the paddles left after player 1's blocks. If player 1 took paddle 1 above,
        // this block fails and player 2 falls through to paddle 2.
        if (Player2Name != null && cpu_is_paddle1 && !p2_is_paddle1 && !p2_is_paddle2 && !p2_is_paddle3 && !p2_is_paddle4)
        {
            if (player2_left_session) { player2_left_session = false; }
            if (!player2_just_joined) { player2_just_joined = true; }

            GamersInSession += 1;

            HookSessionEvents();

            if (!update_game_sessions) { update_game_sessions = true; }
            if (!update_game_lobby) { update_game_lobby = true; }

            cpu_is_paddle1 = false;
            p2_is_paddle1 = true;
        }
        if (Player2Name != null && cpu_is_paddle2 && !p2_is_paddle1 && !p2_is_paddle2 && !p2_is_paddle3 && !p2_is_paddle4)
        {
            if (player2_left_session) { player2_left_session = false; }
            if (!player2_just_joined) { player2_just_joined = true; }

            GamersInSession += 1;

            HookSessionEvents();

            if (!update_game_sessions) { update_game_sessions = true; }
            if (!update_game_lobby) { update_game_lobby = true; }

            cpu_is_paddle2 = false;
            p2_is_paddle2 = true;
        }
        if (Player2Name != null && cpu_is_paddle3 && !p2_is_paddle1 && !p2_is_paddle2 && !p2_is_paddle3 && !p2_is_paddle4)
        {
            if (player2_left_session) { player2_left_session = false; }
            if (!player2_just_joined) { player2_just_joined = true; }

            GamersInSession += 1;

            HookSessionEvents();

            if (!update_game_sessions) { update_game_sessions = true; }
            if (!update_game_lobby) { update_game_lobby = true; }

            cpu_is_paddle3 = false;
            p2_is_paddle3 = true;
        }
        if (Player2Name != null && cpu_is_paddle4 && !p2_is_paddle1 && !p2_is_paddle2 && !p2_is_paddle3 && !p2_is_paddle4)
        {
            if (player2_left_session) { player2_left_session = false; }
            if (!player2_just_joined) { player2_just_joined = true; }

            GamersInSession += 1;

            HookSessionEvents();

            if (!update_game_sessions) { update_game_sessions = true; }
            if (!update_game_lobby) { update_game_lobby = true; }

            cpu_is_paddle4 = false;
            p2_is_paddle4 = true;
        }
        if (Player3Name != null && cpu_is_paddle1 && !p3_is_paddle1 && !p3_is_paddle2 && !p3_is_paddle3 && !p3_is_paddle4)
        {
            if (player3_left_session) { player3_left_session = false; }
            if (!player3_just_joined) { player3_just_joined = true; }

            GamersInSession += 1;

            HookSessionEvents();

            if (!update_game_sessions) { update_game_sessions = true; }
            if (!update_game_lobby) { update_game_lobby = true; }

            cpu_is_paddle1 = false;
            p3_is_paddle1 = true;
        }
        if (Player3Name != null && cpu_is_paddle2 && !p3_is_paddle1 && !p3_is_paddle2 && !p3_is_paddle3 && !p3_is_paddle4)
        {
            if (player3_left_session) { player3_left_session = false; }
            if (!player3_just_joined) { player3_just_joined = true; }

            GamersInSession += 1;

            HookSessionEvents();

            if (!update_game_sessions) { update_game_sessions = true; }
            if (!update_game_lobby) { update_game_lobby = true; }

            cpu_is_paddle2 = false;
            p3_is_paddle2 = true;
        }
        if (Player3Name != null && cpu_is_paddle3 && !p3_is_paddle1 && !p3_is_paddle2 && !p3_is_paddle3 && !p3_is_paddle4)
        {
            if (player3_left_session) { player3_left_session = false; }
            if (!player3_just_joined) { player3_just_joined = true; }

            GamersInSession += 1;

            HookSessionEvents();

            if (!update_game_sessions) { update_game_sessions = true; }
            if (!update_game_lobby) { update_game_lobby = true; }

            cpu_is_paddle3 = false;
            p3_is_paddle3 = true;
        }
        if (Player3Name != null && cpu_is_paddle4 && !p3_is_paddle1 && !p3_is_paddle2 && !p3_is_paddle3 && !p3_is_paddle4)
        {
            if (player3_left_session) { player3_left_session = false; }
            if (!player3_just_joined) { player3_just_joined = true; }

            GamersInSession += 1;

            HookSessionEvents();

            if (!update_game_sessions) { update_game_sessions = true; }
            if (!update_game_lobby) { update_game_lobby = true; }

            cpu_is_paddle4 = false;
            p3_is_paddle4 = true;
        }
        if (Player4Name != null && cpu_is_paddle1 && !p4_is_paddle1 && !p4_is_paddle2 && !p4_is_paddle3 && !p4_is_paddle4)
        {
            if (player4_left_session) { player4_left_session = false; }
            if (!player4_just_joined) { player4_just_joined = true; }

            GamersInSession += 1;

            HookSessionEvents();

            if (!update_game_sessions) { update_game_sessions = true; }
            if (!update_game_lobby) { update_game_lobby = true; }

            cpu_is_paddle1 = false;
            p4_is_paddle1 = true;
        }
        if (Player4Name != null && cpu_is_paddle2 && !p4_is_paddle1 && !p4_is_paddle2 && !p4_is_paddle3 && !p4_is_paddle4)
        {
            if (player4_left_session) { player4_left_session = false; }
            if (!player4_just_joined) { player4_just_joined = true; }

            GamersInSession += 1;

            HookSessionEvents();

            if (!update_game_sessions) { update_game_sessions = true; }
            if (!update_game_lobby) { update_game_lobby = true; }

            cpu_is_paddle2 = false;
            p4_is_paddle2 = true;
        }
        if (Player4Name != null && cpu_is_paddle3 && !p4_is_paddle1 && !p4_is_paddle2 && !p4_is_paddle3 && !p4_is_paddle4)
        {
            if (player4_left_session) { player4_left_session = false; }
            if (!player4_just_joined) { player4_just_joined = true; }

            GamersInSession += 1;

            HookSessionEvents();

            if (!update_game_sessions) { update_game_sessions = true; }
            if (!update_game_lobby) { update_game_lobby = true; }

            cpu_is_paddle3 = false;
            p4_is_paddle3 = true;
        }
        // Player 4 gets this paddle only if players 1 to 3 left it to the CPU and player 4 holds
        // no other paddle.
        if (Player4Name != null && cpu_is_paddle4 && !p4_is_paddle1 && !p4_is_paddle2 && !p4_is_paddle3 && !p4_is_paddle4)
        {
            if (player4_left_session) { player4_left_session = false; }
            if (!player4_just_joined) { player4_just_joined = true; }

            GamersInSession += 1;

            HookSessionEvents();

            if (!update_game_sessions) { update_game_sessions = true; }
            if (!update_game_lobby) { update_game_lobby = true; }

            cpu_is_paddle4 = false;
            p4_is_paddle4 = true;
        }
    }
}
