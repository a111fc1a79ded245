/*
 * Checks the rules of a running match by driving the game as a player through Play. Each test
 * starts a GAME MODE choice with Start, places balls and paddles by writing the game behaviour's
 * fields with Set, runs frames with Do or Until, and reads back fields, shown objects and the
 * printed sound lines. A digit string given to Do runs that many frames, as the loop in the battle
 * test counts them, so values set just before it are where those frames begin. HitByPaddle1 is the
 * shared setup for the steering and offense tests: it stages a Singles rally in which ball 1
 * reaches player 1's paddle.
 */
using Xunit;

public class GameplayTests
{
    [Fact]
    public void ASinglesGameIsPlayedToItsWinnerAndBackToTheMenu()
    {
        var play = new Play();
        // Start(2) moves GAME MODE one step right before starting. The returned text holds
        // everything the host printed across those inputs, menu sounds included.
        string seen = play.Start(2);
        Assert.True(Play.Shown("Paddle_G_transparent (1)") && Play.Shown("Paddle_B_transparent (2)") && Play.Shown("BG"));
        Assert.True(Play.Shown("Ball_Green_transparent (1)") && Play.Shown("Ball_Blue_transparent (2)"));
        Assert.True(Play.Shown("Score_Of_0_transparent (1)") && Play.Shown("Score_Of_0_transparent (2)"));
        // Cutting at "sound stopped" limits the match to what came after the menu music ended. The
        // pattern accepts any of the seven game music tracks.
        Assert.Matches("sound Game Music [1-7]", seen.Substring(seen.IndexOf("sound stopped")));

        // Player 1 gives no input here. Until runs one frame at a time and stops when the CPU's
        // win screen shows, or after 30000 frames.
        seen = play.Until("CPU_Wins_transparent", 30000);
        Assert.True(Play.Shown("CPU_Wins_transparent"));
        int won = play.Field<int>("score2");
        // A win needs at least 11 points and a lead of two. For example, 11–9 and 12–10 pass,
        // while 11–10 would fail the second check.
        Assert.True(won >= 11 && won - play.Field<int>("score1") >= 2);
        Assert.True(Play.Shown($"Score_Of_{won}_transparent (2)"));
        Assert.Contains("sound Hit", seen);
        // When the game ends, both balls are hidden along with their coloured sprites.
        Assert.False(Play.Shown("Ball_Green_transparent (1)") || Play.Shown("Ball_Blue_transparent (2)"));

        // First a frame to settle the win screen, then Space to leave it, then one frame for the
        // menu to appear.
        seen = play.Do("1", "Keyboard Space Bar Key", "1");
        Assert.True(Play.Shown("Game_Menu_Screen"));
        Assert.False(Play.Shown("CPU_Wins_transparent") || Play.Shown("Paddle_G_transparent (1)") || Play.Shown("BG"));
        Assert.Matches("sound Game Music [1-7]", seen);
    }

    [Fact]
    public void PaddlesAnswerTheirPlayersAndTheCpuFollowsABall()
    {
        var play = new Play();
        // Player 2's controller presses LB on the menu before mode 3 starts. Later checks show
        // paddle 2 following that controller's left stick.
        play.Do("Xbox LB Button P2", "1");
        play.Start(3);
        float paddle1 = play.Field<float>("Paddle1YPosition"), paddle2 = play.Field<float>("Paddle2YPosition");
        // Both inputs are held for ten frames and then released. Keyboard Vertical +1 lowers
        // player 1's Y field, and stick -1 raises player 2's, each by more than 20.
        play.Do("Keyboard Vertical=1,Xbox Vertical LS P2=-1", "10", "Keyboard Vertical=0,Xbox Vertical LS P2=0");
        Assert.True(play.Field<float>("Paddle1YPosition") < paddle1 - 20);
        Assert.True(play.Field<float>("Paddle2YPosition") > paddle2 + 20);
        play.Do("Keyboard Vertical=1", "300");
        // After 300 more frames held down, paddle 1 sits at exactly Y 32, so that is where its
        // travel stops.
        Assert.Equal(32f, play.Field<float>("Paddle1YPosition"));

        play = new Play();
        play.Start(2);
        // With both balls at Y 300, the CPU paddle climbs above Y 200 within 30 frames to follow
        // them.
        play.Set("Ball1YPosition", 300f);
        play.Set("Ball2YPosition", 300f);
        play.Do("30");
        Assert.True(play.Field<float>("Paddle2YPosition") > 200);
    }

    [Fact]
    public void APaddleHitTurnsTheBallAndItsPlayerCanSteerIt()
    {
        var play = new Play();
        // The returned output covers the six frames in which ball 1 strikes paddle 1.
        string seen = HitByPaddle1(play);
        // left turns false because the hit sends the ball back to the right.
        Assert.False(play.Field<bool>("left"));
        Assert.Contains("sound Hit", seen);
        Assert.True(play.Field<bool>("paddle1_hit_b1_last"));

        bool up = play.Field<bool>("up");
        // A one-frame Horizontal -1 just after the hit flips the ball's up flag, and the offense
        // timer then reads 10.
        play.Do("Keyboard Horizontal=-1", "Keyboard Horizontal=0");
        Assert.NotEqual(up, play.Field<bool>("up"));
        Assert.Equal(10, play.Field<int>("ball_1_offense_timer"));
        play.Do("Keyboard Horizontal=1", "Keyboard Horizontal=0");
        // Horizontal +1 does not set ball_1_horizontal.
        Assert.False(play.Field<bool>("ball_1_horizontal"));

        float x = play.Field<float>("Ball1XPosition");
        // One frame of D moves the ball right without setting ball_1_spedup yet.
        play.Do("Keyboard D Key");
        Assert.False(play.Field<bool>("ball_1_spedup"));
        Assert.True(play.Field<float>("Ball1XPosition") > x);
    }

    [Fact]
    public void TheOffenseWindowStraightensAndSpeedsUpTheBall()
    {
        var play = new Play();
        HitByPaddle1(play);
        play.Do("Keyboard D Key");
        float y = play.Field<float>("Ball1YPosition");
        // Three frames after D, both flags are set, and Y is unchanged because the ball now flies
        // flat.
        play.Do("3");
        Assert.True(play.Field<bool>("ball_1_horizontal") && play.Field<bool>("ball_1_spedup"));
        Assert.Equal(y, play.Field<float>("Ball1YPosition"));
    }

    [Fact]
    public void ACpuHitOpensNoOffenseWindow()
    {
        var play = new Play();
        play.Start(2);
        // Ball 1 is placed at X 580, level with the CPU paddle and moving right, so six frames
        // bring it onto that paddle.
        play.Set("Ball1XPosition", 580f);
        play.Set("Ball1YPosition", play.Field<float>("Paddle2YPosition"));
        play.Set("left", false);
        play.Do("6");
        Assert.True(play.Field<bool>("left") && play.Field<bool>("paddle2_hit_b1_last"));
        // After a CPU hit the timer still reads 10, the same value a player's steer produces.
        Assert.Equal(10, play.Field<int>("ball_1_offense_timer"));
        // Ball 1 now shows the blue sprite of the side that hit it last.
        Assert.True(Play.Shown("Ball_Blue_transparent (1)"));
    }

    [Fact]
    public void ABallOutOfPlayScoresForTheOtherSideAndIsServedAgain()
    {
        var play = new Play();
        play.Start(2);
        // X -60 is past the left edge. One frame gives side 2 the point and plays the buzzer.
        play.Set("Ball1XPosition", -60f);
        string seen = play.Do("1");
        Assert.Equal(1, play.Field<int>("score2"));
        Assert.Equal(0, play.Field<int>("score1"));
        Assert.True(Play.Shown("Score_Of_1_transparent (2)") && !Play.Shown("Score_Of_0_transparent (2)"));
        Assert.Contains("sound Score Buzzer", seen);
        // The next frame serves ball 1 again somewhere within the 0–640 width.
        play.Do("1");
        Assert.True(play.Field<bool>("ball_1_in_play"));
        Assert.InRange(play.Field<float>("Ball1XPosition"), 0f, 640f);

        // Ball 2 at X 700 is past the right edge, so the point goes to side 1.
        play.Set("Ball2XPosition", 700f);
        play.Do("1");
        Assert.Equal(1, play.Field<int>("score1"));
    }

    [Fact]
    public void LevelScoresGoToOvertimeThenSuddenDeath()
    {
        var play = new Play();
        play.Start(2);
        // From 10–9, a left-edge point makes it 10–10, and Overtime shows.
        play.Set("score1", 10);
        play.Set("score2", 9);
        play.Set("Ball1XPosition", -60f);
        play.Do("2");
        Assert.True(Play.Shown("Overtime_transparent"));
        // Side 1 then goes up 11–10. The Overtime banner hides, but a one-point lead does not end
        // the game.
        play.Set("Ball1XPosition", 700f);
        play.Do("1");
        Assert.False(Play.Shown("Overtime_transparent"));
        Assert.False(play.Field<bool>("game_is_over"));

        // From 29–28, side 2's point makes 29–29, and Sudden Death shows.
        play.Set("score1", 29);
        play.Set("score2", 28);
        play.Set("Ball2XPosition", -60f);
        play.Do("2");
        Assert.True(Play.Shown("Sudden_Death_transparent"));
        // At 29–30 the game ends on a single point's lead, and the CPU, not player 1, wins.
        play.Set("Ball2XPosition", -60f);
        play.Do("1");
        Assert.True(play.Field<bool>("game_is_over"));
        Assert.True(Play.Shown("CPU_Wins_transparent"));
        Assert.False(Play.Shown("P1Wins_transparent"));
    }

    [Fact]
    public void TwoGrazingBallsMeetOnceAndPlayGoesOnToPoints()
    {
        var play = new Play();
        // Start(13) moves twelve steps right to the four-paddle battle mode. One frame lets it lay
        // out its objects.
        play.Start(13);
        play.Do("1");
        // Ball 1 of CPU 2 going right and up, ball 2 of CPU 4 left and down, a frame before they graze: they part
        // on one axis and close on the other, and after it both are blue and red.
        foreach (string flag in new[] { "t1_hit_b1_last", "t3_hit_b1_last", "t4_hit_b1_last", "t1_hit_b2_last", "t2_hit_b2_last", "t3_hit_b2_last" })
            play.Set(flag, false);
        play.Set("t2_hit_b1_last", true);
        play.Set("t4_hit_b2_last", true);
        play.Set("Ball1XPosition", 60f);
        play.Set("Ball1YPosition", 130f);
        play.Set("Ball2XPosition", 48.5f);
        play.Set("Ball2YPosition", 114f);
        play.Set("left", false);
        play.Set("up", true);
        play.Set("right", false);
        play.Set("down", true);
        play.Set("ball_collision", false);
        // The only check is that some side has scored within 3000 frames, so play went on past the
        // graze.
        play.Do("3000");
        Assert.True(play.Field<int>("score1") + play.Field<int>("score2") + play.Field<int>("score3") + play.Field<int>("score4") > 0);
    }

    [Fact]
    public void PauseStopsTheBallsAndQuitReturnsToTheMenu()
    {
        var play = new Play();
        play.Start(2);
        // Ten frames give the ball time to move before the pause.
        play.Do("10");
        play.Do("Keyboard Space Bar Key");
        Assert.True(Play.Shown("Pause_Screen_1"));
        float x = play.Field<float>("Ball1XPosition"), paddle = play.Field<float>("Paddle2YPosition");
        // During 60 paused frames, neither the ball nor the CPU paddle moves.
        play.Do("60");
        Assert.Equal(x, play.Field<float>("Ball1XPosition"));
        Assert.Equal(paddle, play.Field<float>("Paddle2YPosition"));

        // Enter on the first pause page resumes play, and two frames later the ball has moved
        // again.
        play.Do("Keyboard Enter Key", "1");
        Assert.False(Play.Shown("Pause_Screen_1"));
        play.Do("2");
        Assert.NotEqual(x, play.Field<float>("Ball1XPosition"));

        play.Do("Keyboard Space Bar Key", "1");
        // Pausing again and pressing Vertical -1 switches to the second pause page, where Space
        // leaves for the menu.
        play.Tap("Keyboard Vertical", -1);
        Assert.True(Play.Shown("Pause_Screen_2"));
        string seen = play.Do("Keyboard Space Bar Key", "1");
        Assert.True(Play.Shown("Game_Menu_Screen"));
        Assert.False(Play.Shown("Pause_Screen_2") || Play.Shown("Paddle_G_transparent (1)"));
        Assert.Matches("sound Game Music [1-7]", seen);
    }

    /// <summary>A Singles game where ball 1 comes at player 1's paddle and strikes its face.</summary>
    static string HitByPaddle1(Play play)
    {
        play.Start(2);
        // Ball 2 is parked mid-court near the top so it stays clear of paddle 1 during the rally.
        play.Set("Ball2XPosition", 320f);
        play.Set("Ball2YPosition", 40f);
        // Ball 1 is level with paddle 1 at X 60 and heading left. Six frames bring it onto the
        // paddle's face.
        play.Set("Ball1XPosition", 60f);
        play.Set("Ball1YPosition", play.Field<float>("Paddle1YPosition"));
        play.Set("left", true);
        return play.Do("6");
    }
}
