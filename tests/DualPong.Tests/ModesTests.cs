/*
 * Checks the modes other than Singles by starting each with its GAME MODE choice and inspecting
 * the sprites it shows. Team is choice 4, battle 13 and Classic Pong 17. Some tests let the CPUs
 * play a whole game to its win screen. Others place balls and paddles with Set to force one
 * collision or score, then check sprites and scores. The beat juggling test runs twice, once with
 * the option switched on from the menu and once without, and compares the printed sounds.
 */
using Xunit;

public class ModesTests
{
    [Fact]
    public void ATeamGameIsPlayedToItsWinner()
    {
        var play = new Play();
        play.Start(4);
        foreach (string paddle in new[] { "Small_Paddle_G_transparent (1)", "Small_Paddle_B_transparent (2)", "Small_Paddle_G_transparent (3)", "Small_Paddle_B_transparent (4)" })
            Assert.True(Play.Shown(paddle), paddle);
        Assert.False(Play.Shown("Paddle_G_transparent (1)"));
        // The loop stops on Team 2's screen, but the check accepts either team's win.
        play.Until("Team2Wins_transparent", 30000);
        Assert.True(Play.Shown("Team2Wins_transparent") || Play.Shown("Team1Wins_transparent"));
        play.Do("1", "Keyboard Space Bar Key", "1");
        Assert.True(Play.Shown("Game_Menu_Screen"));
        Assert.False(Play.Shown("Small_Paddle_G_transparent (3)"));
    }

    [Fact]
    public void ABattleGameIsPlayedToItsWinnerOnFourScores()
    {
        var play = new Play();
        play.Start(13);
        Assert.True(Play.Shown("Paddle_Y_transparent (3)") && Play.Shown("Paddle_R_transparent (4)"));
        Assert.True(Play.Shown("Score_Of_0_transparent (3)") && Play.Shown("Score_Of_0_transparent (4)"));
        // Frames run in blocks of 100, up to 30000, until game_is_over is set.
        for (int frame = 0; frame < 30000 && !play.Field<bool>("game_is_over"); frame += 100) play.Do("100");
        // Exactly one of the four battle win screens shows, and the Singles CPU win screen does
        // not.
        Assert.True(new[] { "P1Wins_transparent", "CPU_2_Wins_transparent", "CPU_3_Wins_transparent", "CPU_4_Wins_transparent" }.Count(Play.Shown) == 1);
        Assert.False(Play.Shown("CPU_Wins_transparent"));
    }

    [Fact]
    public void AClassicPongGameHasOneWhiteBallAndEndsWithinTen()
    {
        var play = new Play();
        play.Start(17);
        Assert.True(Play.Shown("Ball_transparent (1)") && Play.Shown("Paddle_transparent (1)") && Play.Shown("Paddle_transparent (2)"));
        Assert.False(Play.Shown("Ball_Green_transparent (1)") || Play.Shown("Ball_transparent (2)") || Play.Shown("Ball_Blue_transparent (2)"));
        play.Until("CPU_Wins_transparent", 30000);
        Assert.True(Play.Shown("CPU_Wins_transparent"));
        // The winner's score lies between 7 and 10.
        Assert.InRange(play.Field<int>("score2"), 7, 10);
    }

    [Fact]
    public void TeammatesCannotPassThroughEachOther()
    {
        var play = new Play();
        play.Start(4);
        // Paddle 3 is put at Y 200. Keyboard Vertical -1 raises paddle 1 toward it, and after 60
        // frames paddle 1 rests 36 to 44 below it instead of passing through.
        play.Set("Paddle3YPosition", 200f);
        play.Do("Keyboard Vertical=-1", "60");
        Assert.InRange(play.Field<float>("Paddle3YPosition") - play.Field<float>("Paddle1YPosition"), 36f, 44f);
    }

    [Fact]
    public void InBattleABallPastAPaddleScoresForWhoHitItLast()
    {
        var play = new Play();
        play.Start(13);
        play.Do("1");
        // Y -40 puts ball 1 past the bottom. Only score1 rises, since player 1 hit that ball last.
        play.Set("Ball1YPosition", -40f);
        play.Do("1");
        Assert.Equal(new[] { 1, 0, 0, 0 }, new[] { play.Field<int>("score1"), play.Field<int>("score2"), play.Field<int>("score3"), play.Field<int>("score4") });
        Assert.True(Play.Shown("Score_Of_1_transparent (1)"));
    }

    [Fact]
    public void BallsTakeTheColoursOfWhoHitThemLast()
    {
        var play = new Play();
        play.Start(13);
        play.Set("Ball1XPosition", 320f);
        play.Set("Ball1YPosition", 70f);
        // Paddle 3 is moved over ball 1, which is rising, and four frames later the ball wears
        // yellow.
        play.Set("Paddle3XPosition", 320f);
        play.Set("up", true);
        play.Do("4");
        Assert.True(Play.Shown("Ball_Yellow_transparent (1)"));
        Assert.False(Play.Shown("Ball_Green_transparent (1)"));

        // The balls are placed 6 apart at the same height. After two frames both show the combined
        // blue-and-yellow sprite.
        play.Set("Ball1XPosition", 300f);
        play.Set("Ball1YPosition", 160f);
        play.Set("Ball2XPosition", 306f);
        play.Set("Ball2YPosition", 160f);
        play.Do("2");
        Assert.True(Play.Shown("Ball_B_And_Y_transparent (1)"));
        Assert.True(Play.Shown("Ball_B_And_Y_transparent (2)"));
    }

    [Fact]
    public void BeatJugglingSoundsEachPaddleAndSpeedsUpEveryFourthHit()
    {
        foreach (bool juggling in new[] { false, true })
        {
            var play = new Play();
            if (juggling)
            {
                // Two steps down reach option 4, Horizontal +1 turns beat juggling on, and two
                // steps up return to START GAME for Start.
                play.Do("Keyboard Vertical=-1", "Keyboard Vertical=0", "Keyboard Vertical=-1", "Keyboard Vertical=0", "Keyboard Horizontal=1", "Keyboard Horizontal=0");
                play.Do("Keyboard Vertical=1", "Keyboard Vertical=0", "Keyboard Vertical=1", "Keyboard Vertical=0");
            }
            play.Start(2);
            string seen = "";
            for (int hit = 0; hit < 4; hit++)
            {
                // Each pass sends ball 1 into the CPU paddle from X 570 and gives it 12 frames.
                // Ball 2 is parked mid-court out of the way.
                play.Set("Ball2XPosition", 320f);
                play.Set("Ball1XPosition", 570f);
                play.Set("Ball1YPosition", play.Field<float>("Paddle2YPosition"));
                play.Set("left", false);
                seen += play.Do("12");
            }
            // Only with juggling do the four paddle hits play the juggling sound and leave ball 1
            // sped up.
            Assert.Equal(juggling, seen.Contains("sound Ah Yeah 2"));
            Assert.Equal(juggling, play.Field<bool>("ball_1_spedup"));
            play.Set("Ball1XPosition", -60f);
            // A point lost afterwards plays the scratch sound only when juggling is on.
            Assert.Equal(juggling, play.Do("1").Contains("sound Record Scratch"));
        }
    }
}
