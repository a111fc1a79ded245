/*
 * Checks online play through the sessions screen and lobby, driving player 1 with the keyboard or
 * controller 1 and player 2 with controller 2. Sessions, with online play offered, turns ONLINE
 * PLAY on for a GAME MODE choice and opens the sessions screen. LobbyWithPlayer2 then creates a
 * session and has player 2 join it. Each lobby test reads the per-paddle "Lobby Information" lines
 * and the session counters (GamersInSession, PlayersReady, OpenPrivateGamerSlots) after host
 * actions, ready changes, joins and leaves. Shown and Text are called bare through the static
 * import of Play.
 */
using Xunit;
using static Play;

public class OnlineTests
{
    const string Space = "Keyboard Space Bar Key";

    // From the menu, GAME MODE moved on by choice - 1 and ONLINE PLAY: ON, to START GAME: the sessions screen.
    static Play Sessions(int choice = 2)
    {
        // online_multiplayer=true makes ONLINE PLAY, option 3, reachable, so the steps go down to
        // 2 and 3. Right turns it ON, and two steps up return to START GAME.
        var play = new Play("online_multiplayer=true");
        play.Tap("Keyboard Vertical", -1);
        for (int i = 1; i < choice; i++) play.Tap("Keyboard Horizontal", 1);
        play.Tap("Keyboard Vertical", -1);
        play.Tap("Keyboard Horizontal", 1);
        play.Tap("Keyboard Vertical", 1);
        play.Tap("Keyboard Vertical", 1);
        play.Do(Space, "1");
        return play;
    }

    // A Singles session player 1 created and player 2 joined.
    static Play LobbyWithPlayer2()
    {
        var play = Sessions();
        // Space creates the session, and Xbox A on controller 2 joins it as the right-side player.
        play.Do(Space, "Xbox A Button P2");
        Assert.Equal("Player 2 | Right Side | Paddle 2 | Not Ready | Not Host\n", Text("Lobby Information 2"));
        return play;
    }

    [Fact]
    public void PlayerOneCreatesASessionReadiesUpPlaysItsGameAndIsBackInTheLobby()
    {
        var play = Sessions();
        Assert.True(Shown("GameSessionsScreen1"));
        Assert.StartsWith("Game Event: Singles |", Text("Session Information"));
        play.Do(Space, "1");
        Assert.True(Shown("GameLobbyScreen1"));
        Assert.Equal("Player 1 | Left Side | Paddle 1 | Not Ready | Host\n", Text("Lobby Information 1"));
        // Until someone joins, CPU 2 holds the right side.
        Assert.Equal("CPU 2 | Right Side | Paddle 2 | Stays Ready | Never Host\n", Text("Lobby Information 2"));
        // The host's first Space marks them ready. The second starts the game, since the CPU side
        // is always ready.
        play.Do(Space);
        Assert.Equal("Player 1 | Left Side | Paddle 1 | Ready | Host\n", Text("Lobby Information 1"));
        play.Do(Space);
        Assert.True(Shown("Paddle_G_transparent (1)"));
        Assert.False(Shown("Lobby Information 1"));
        play.Set("score2", 10);
        // With score2 at 10, frames run in blocks of 60 until the game is over, up to 100 blocks.
        for (int i = 0; i < 100 && !play.Field<bool>("game_is_over"); i++) play.Do("60");
        // Leaving the win screen returns to the lobby, with the host reset to Not Ready.
        play.Do(Space, "1");
        Assert.True(Shown("GameLobbyScreen1"));
        Assert.False(Shown("Paddle_G_transparent (1)"));
        Assert.Equal("Player 1 | Left Side | Paddle 1 | Not Ready | Host\n", Text("Lobby Information 1"));
    }

    [Fact]
    public void AfterTheHostChangesSidesPlayer2PlaysPaddle1()
    {
        var play = LobbyWithPlayer2();
        // The host's Y, A, stick up and A sequence swaps the sides. Player 2 now holds paddle 1 on
        // the left.
        play.Do("Xbox Y Button P1", "Xbox A Button P1", "Xbox Vertical LS P1=-1", "Xbox Vertical LS P1=0", "Xbox A Button P1");
        Assert.Equal("Player 2 | Left Side | Paddle 1 | Not Ready | Not Host\n", Text("Lobby Information 1"));
        Assert.Equal("Player 1 | Right Side | Paddle 2 | Not Ready | Host\n", Text("Lobby Information 2"));
        // After both ready and the game starts, player 2's stick held +1 for ten frames moves
        // paddle 1 below Y 160.
        play.Do("Xbox A Button P2", Space, "1", Space, "Xbox Vertical LS P2=1", "10");
        Assert.True(play.Field<float>("Paddle1YPosition") < 160f);
    }

    [Fact]
    public void TheHostHandsTheSessionToPlayer2()
    {
        var play = LobbyWithPlayer2();
        // X, stick up and A hand the host role to player 2.
        play.Do("Xbox X Button P1", "Xbox Vertical LS P1=-1", "Xbox Vertical LS P1=0", "Xbox A Button P1");
        Assert.Equal("Player 1 | Left Side | Paddle 1 | Not Ready | Not Host\n", Text("Lobby Information 1"));
        Assert.Equal("Player 2 | Right Side | Paddle 2 | Not Ready | Host\n", Text("Lobby Information 2"));
        // OpenPrivateGamerSlots reads 0 after player 1's LB and 1 after LB from player 2, the new
        // host.
        play.Do("Xbox LB Button P1");
        Assert.Equal(0, play.Field<int>("OpenPrivateGamerSlots"));
        play.Do("Xbox LB Button P2");
        Assert.Equal(1, play.Field<int>("OpenPrivateGamerSlots"));
    }

    [Fact]
    public void TheHostRemovesAReadyPlayer2AndStartsAlone()
    {
        var play = LobbyWithPlayer2();
        // Both players ready, then the host's RB, stick up and A remove player 2. CPU 2 takes the
        // right side back.
        play.Do(Space, "Xbox A Button P2", "Xbox RB Button P1", "Xbox Vertical LS P1=-1", "Xbox Vertical LS P1=0", "Xbox A Button P1");
        Assert.Equal("CPU 2 | Right Side | Paddle 2 | Stays Ready | Never Host\n", Text("Lobby Information 2"));
        Assert.Equal(1, play.Field<int>("GamersInSession"));
        // With only the host left, Space starts the game and the lobby closes.
        play.Do(Space);
        Assert.False(play.Field<bool>("game_lobby"));
        Assert.True(Shown("Paddle_G_transparent (1)"));
    }

    [Fact]
    public void TheHostStartsOnlyWhenEveryGamerIsReady()
    {
        var play = LobbyWithPlayer2();
        // The host readies and tries to start, but player 2 is not ready, so the lobby stays open
        // with one ready.
        play.Do(Space, "1", Space);
        Assert.Equal(1, play.Field<int>("PlayersReady"));
        Assert.True(play.Field<bool>("game_lobby"));
        // Player 2's A readies and B takes it back, so the count stays at 1.
        play.Do("Xbox A Button P2", "Xbox B Button P2");
        Assert.Equal(1, play.Field<int>("PlayersReady"));
        Assert.Equal("Player 2 | Right Side | Paddle 2 | Not Ready | Not Host\n", Text("Lobby Information 2"));
        // Once player 2 readies, the host's Space starts the game, and PlayersReady goes back to
        // 0.
        play.Do("Xbox A Button P2", Space);
        Assert.Equal(0, play.Field<int>("PlayersReady"));
        Assert.False(play.Field<bool>("game_lobby"));
    }

    [Fact]
    public void APlayerWhoLeavesTheLobbyTakesOnlyTheirOwnGamerTag()
    {
        var play = LobbyWithPlayer2();
        // The Player behind player 2's gamer slot refers to itself as playerJoined.
        var player2 = (Player)play.Field<Player[]>("session_gamers")[1].Tag;
        Assert.Same(player2, player2.playerJoined);
        play.Do("Xbox Back Button P2", "1");
        // After player 2 leaves, their own slot-2 tag is cleared while the slot-1 tag still names
        // Player 1.
        Assert.Null(GamerTag(player2, 2));
        Assert.Equal("Player 1", GamerTag(player2, 1));
    }

    /// <summary>
    /// Reads a private per-slot gamer tag field of a Player by reflection.
    /// </summary>
    static object GamerTag(Player player, int n) =>
        typeof(Player).GetField($"player{n}_gamertag", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(player);

    [Fact]
    public void PlayerOneJoinsTheListedSessionPlayer2Holds()
    {
        var play = LobbyWithPlayer2();
        // When the host leaves, the session stays listed with one player and player 2 as host. X
        // then joins it.
        play.Do("Xbox Back Button P1", "1");
        Assert.EndsWith("Players: 1 | Host: Player 2\n", Text("Session Information"));
        play.Do("Xbox X Button P1", "1");
        Assert.Equal("Player 1 | Left Side | Paddle 1 | Not Ready | Not Host\n", Text("Lobby Information 1"));
        Assert.Equal("Player 2 | Right Side | Paddle 2 | Not Ready | Host\n", Text("Lobby Information 2"));
        Assert.Equal(2, play.Field<int>("GamersInSession"));
    }

    [Fact]
    public void LeavingTheLobbyAndTheSessionsScreenLeadsBackToAWorkingMenu()
    {
        var play = LobbyWithPlayer2();
        play.Do("Xbox Back Button P1", "1");
        Assert.True(Shown("GameSessionsScreen1"));
        play.Do("Xbox B Button P1", "1");
        Assert.True(Shown("Game_Menu_Screen"));
        // Backing out of the lobby and the sessions screen ends online mode and empties the
        // session.
        Assert.False(play.Field<bool>("online"));
        Assert.Equal(0, play.Field<int>("GamersInSession"));
        play.Do(Space, "1");
        Assert.True(Shown("GameSessionsScreen1"));
    }

    [Fact]
    public void AStorySessionAfterAnOnlineSinglesGameStartsAtItsUserNoteWithNoTrophies()
    {
        var play = Sessions();
        // Space creates the session, readies and starts the game, with a frame between each.
        play.Do(Space, "1", Space, "1", Space);
        play.Set("won_s_trophy", 1);
        // With score2 at 10 and ball 1 out left, the CPU's eleventh point ends the game within two
        // frames.
        play.Set("score2", 10);
        play.Set("Ball1XPosition", -60f);
        play.Do("2", Space, "1", "Xbox Back Button P1", "1", "Xbox B Button P1", "1");
        Assert.True(Shown("Game_Menu_Screen"));
        // Left from Singles picks choice 1, and the new session opens on the user note with the
        // trophy count back at 0.
        play.Tap("Keyboard Vertical", -1);
        play.Tap("Keyboard Horizontal", -1);
        play.Tap("Keyboard Vertical", 1);
        play.Do(Space, "1", Space);
        Assert.True(Shown("Story_User_Note1"));
        Assert.Equal(0, play.Field<int>("won_s_trophy"));
    }

    [Fact]
    public void AfterAStorySessionEndsTheGameIsOfflineAgain()
    {
        // Sessions(1) uses choice 1. game_cutscene is then set to 13, and six Space presses page
        // through to the menu.
        var play = Sessions(1);
        play.Do(Space, "1");
        play.Set("game_cutscene", 13);
        play.Do("1", Space, "1", "1");
        for (int page = 0; page < 6; page++) play.Do(Space, "1");
        Assert.True(Shown("Game_Menu_Screen"));
        Assert.False(play.Field<bool>("online") || play.Field<bool>("create_story_session"));
        // Offline again, player 2 joins, and the taps pick choice 3 and change ONLINE PLAY once
        // before returning to START GAME.
        play.Do("Xbox A Button P2", "1");
        play.Tap("Keyboard Vertical", -1);
        play.Tap("Keyboard Horizontal", 1);
        play.Tap("Keyboard Horizontal", 1);
        play.Tap("Keyboard Vertical", -1);
        play.Tap("Keyboard Horizontal", 1);
        play.Tap("Keyboard Vertical", 1);
        play.Tap("Keyboard Vertical", 1);
        play.Do(Space, "1", "Xbox Vertical LS P2=1", "10", "Xbox Vertical LS P2=0");
        // Player 2's stick moves paddle 2, and Space brings up the offline pause screen.
        Assert.True(play.Field<float>("Paddle2YPosition") < 160f);
        play.Do(Space);
        Assert.True(Shown("Pause_Screen_1"));
    }

    [Fact]
    public void TheInternetFailedScreenGoesBackToTheMenu()
    {
        var play = Sessions();
        // Setting internet_failed shows its screen within one frame. Back leaves it and clears the
        // flag.
        play.Set("internet_failed", true);
        play.Do("1");
        Assert.True(Shown("Internet_Failed"));
        Assert.False(Shown("GameSessionsScreen1"));
        play.Do("Xbox Back Button P1", "1");
        Assert.True(Shown("Game_Menu_Screen"));
        Assert.False(Shown("Internet_Failed"));
        Assert.False(play.Field<bool>("internet_failed"));
    }
}
