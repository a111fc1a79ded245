/*
 * Checks that a GameHost started with no arguments stays on its first scene through one input line
 * and reaches the menu scene on the next, with START GAME green, option 7 white, player 2 absent
 * and a menu music track playing.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class StartTests
{
    [Fact]
    public void TheSplashLeadsToTheMenuWithStartGameHighlighted()
    {
        var host = new GameHost(new string[0]);
        Assert.Equal(0, host.Scene);
        host.Line("329");
        Assert.Equal(0, host.Scene);
        string screen = host.Line("2");
        Assert.Equal(1, host.Scene);
        Assert.Contains("shown Game_Menu_Screen", screen);
        Text start = GameObject.Find("Game Menu Option 1").GetComponent<Text>();
        Assert.Equal("START GAME\n", start.text);
        Assert.Equal(Color.green, start.color);
        Assert.Equal(Color.white, GameObject.Find("Game Menu Option 7").GetComponent<Text>().color);
        Assert.Contains("Player 2 is not playing.", screen);
        Assert.Matches("sound Game Music [1-7]", screen);
    }
}
