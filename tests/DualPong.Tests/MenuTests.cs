/*
 * Checks how the main menu answers keys. The highlight moves with Keyboard Vertical, values change
 * with Keyboard Horizontal, and Space, Enter or Xbox B open and close the screens behind the
 * options. Each test starts from a fresh Play with START GAME highlighted and reads the option
 * texts, their colours and the highlight index back. The option numbers reached show that ONLINE
 * PLAY, option 3, is passed over when online play is not offered.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MenuTests
{
    [Fact]
    public void MovingToGameModeAndChangingItShowsTheNewMode()
    {
        var play = new Play();
        // One step down reaches GAME MODE, option 2, which turns green.
        play.Tap("Keyboard Vertical", -1);
        Assert.Equal(Color.green, Play.Seen("Game Menu Option 2").GetComponent<Text>().color);
        play.Tap("Keyboard Horizontal", 1);
        Assert.Contains("SINGLES - 1P VS. CPU", Play.Text("Game Menu Option 2"));
        // Two steps left from Singles pass choice 1 and wrap to Classic Pong, the choice Start(17)
        // reaches going right.
        play.Tap("Keyboard Horizontal", -1);
        play.Tap("Keyboard Horizontal", -1);
        Assert.Contains("CLASSIC PONG - 1P VS. 2P", Play.Text("Game Menu Option 2"));
        // The next step down lands on option 4, skipping ONLINE PLAY.
        play.Tap("Keyboard Vertical", -1);
        Assert.Equal(4, play.Field<int>("game_menu_option_highlighted"));
        play.Tap("Keyboard Horizontal", 1);
        Assert.Contains("BEAT JUGGLING: ON", Play.Text("Game Menu Option 4"));
        Assert.True(play.Field<bool>("beat_juggling"));
    }

    [Fact]
    public void OnlinePlayIsSkippedUnlessOfferedAndDemoKeepsTheModes()
    {
        // With demo=true, option 4 is grey, and Horizontal leaves beat juggling OFF.
        var play = new Play("demo=true");
        play.Tap("Keyboard Vertical", -1);
        play.Tap("Keyboard Vertical", -1);
        Assert.Equal(4, play.Field<int>("game_menu_option_highlighted"));
        Assert.Equal(Color.gray, Play.Seen("Game Menu Option 4").GetComponent<Text>().color);
        play.Tap("Keyboard Horizontal", 1);
        Assert.Contains("BEAT JUGGLING: OFF", Play.Text("Game Menu Option 4"));
    }

    [Fact]
    public void ATwoPlayerModeWaitsForPlayer2ToJoin()
    {
        var play = new Play();
        // Mode 3 needs a second player. Without one, Start plays an error sound and play does not
        // begin.
        string seen = play.Start(3);
        Assert.Contains("sound Human Error Sound", seen);
        Assert.True(Play.Shown("Game_Menu_Screen"));
        Assert.Equal(0, play.Field<int>("gameplay"));

        // Xbox A on player 2's controller joins, and Space then starts the game.
        seen = play.Do("Xbox A Button P2", "1");
        Assert.Contains("Player 2 is playing.", seen);
        play.Do("Keyboard Space Bar Key", "1");
        Assert.False(Play.Shown("Game_Menu_Screen"));
        Assert.Equal(1, play.Field<int>("gameplay"));
    }

    [Fact]
    public void ControlsPagesTurnAndGoBackToTheMenu()
    {
        var play = new Play();
        // Three steps down go through options 2, 4 and 5, reaching CONTROLS.
        for (int i = 0; i < 3; i++) play.Tap("Keyboard Vertical", -1);
        play.Do("Keyboard Enter Key", "1");
        Assert.True(Play.Shown("ControlsScreen1"));
        Assert.False(Play.Shown("Game_Menu_Screen"));
        play.Tap("Keyboard Horizontal", 1);
        Assert.True(Play.Shown("ControlsScreen2"));
        Assert.False(Play.Shown("ControlsScreen1"));
        // Two steps left from page 2 go past page 1 to the lobby controls page.
        play.Tap("Keyboard Horizontal", -1);
        play.Tap("Keyboard Horizontal", -1);
        Assert.True(Play.Shown("Game_Lobby_Controls2"));
        play.Do("Xbox B Button P1", "1");
        Assert.False(Play.Shown("Game_Lobby_Controls2"));
        Assert.True(Play.Shown("Game_Menu_Screen"));
        Assert.Equal("CONTROLS\n", Play.Text("Game Menu Option 5"));
        // Coming back with B keeps CONTROLS highlighted.
        Assert.Equal(Color.green, Play.Seen("Game Menu Option 5").GetComponent<Text>().color);
    }

    [Fact]
    public void CreditsTurnAPageAPressAndEndOnTheMenu()
    {
        var play = new Play();
        // Four steps down reach option 6, which opens the credits.
        for (int i = 0; i < 4; i++) play.Tap("Keyboard Vertical", -1);
        play.Do("Keyboard Space Bar Key", "1");
        string[] pages = { "Credits_Screen", "RG_Logo_Screen", "Extra_Life_Screen1", "Extra_Life_Screen2", "Extra_Life_Screen3", "Extra_Life_Screen4" };
        foreach (string page in pages)
        {
            Assert.True(Play.Shown(page), page);
            play.Do("Keyboard Space Bar Key", "1");
        }
        // Shown is passed as the predicate, so none of the six pages may still be active.
        Assert.DoesNotContain(pages, Play.Shown);
        Assert.True(Play.Shown("Game_Menu_Screen"));
    }

    [Fact]
    public void ExitGameEndsTheProgram()
    {
        var play = new Play();
        for (int i = 0; i < 6; i++) play.Tap("Keyboard Vertical", -1);
        // Steps go 2, 4, 5, 6, 7, then hold at 7. Seven taps therefore end on EXIT GAME instead of
        // wrapping.
        play.Tap("Keyboard Vertical", -1);
        Assert.Equal(7, play.Field<int>("game_menu_option_highlighted"));
        Assert.False(play.Host.Quit);
        play.Do("Keyboard Space Bar Key", "1");
        Assert.True(play.Host.Quit);
        Assert.False(Play.Shown("Game_Menu_Screen"));
    }
}
