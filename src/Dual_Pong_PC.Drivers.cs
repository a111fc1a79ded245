using UnityEngine;
using UnityEngine.UI;

public partial class Dual_Pong_PC : MonoBehaviour
{
    // The field: paddles 1 and 2 stand at x 40 and 600 and move along y, paddles 3 and 4 (Battle) stand at
    // y 50 and 270 and move along x. A smaller y is "up", as Ball1Physics moves a ball whose up flag is set.
    const float field_width = 640f;
    const float field_height = 320f;

    // Who holds each paddle (1 to 4) for each choice of the menu's GAME MODE: a player's number, 0 for the CPU,
    // -1 where the paddle is not in the game. Paddles 1 and 3 are team 1, paddles 2 and 4 team 2.
    static readonly int[][] paddle_holders = {
        null, null,
        new[] { 1, 0, -1, -1 }, new[] { 1, 2, -1, -1 },
        new[] { 1, 0, 0, 0 }, new[] { 1, 2, 0, 0 }, new[] { 1, 0, 2, 0 }, new[] { 1, 3, 2, 0 }, new[] { 1, 2, 0, 3 },
        new[] { 1, 2, 3, 0 }, new[] { 1, 3, 2, 4 }, new[] { 1, 2, 3, 4 }, new[] { 1, 2, 4, 3 },
        new[] { 1, 0, 0, 0 }, new[] { 1, 2, 0, 0 }, new[] { 1, 2, 3, 0 }, new[] { 1, 2, 3, 4 },
        new[] { 1, 0, -1, -1 }, new[] { 1, 2, -1, -1 },
    };

    void Gameplay()
    {
        if (gameplay != 1 || game_menu != 0 || game_sessions || game_lobby || internet_failed || credits == 1)
        {
            return;
        }
        if (story_gm == 1 && game_mode == 0)
        {
            StoryMode();
            return;
        }
        if (set_variables == 0)
        {
            SetUpTheGame();
        }
        if (game_is_over)
        {
            if (P1Pressed(false))
            {
                FinishTheGame();
            }
            return;
        }
        PausingAndUnpausingTheGame();
        if (singles_gm == 0 && team_gm == 0 && battle_gm == 0 && classic_pong_gm == 0)
        {
            // QuitTheGameMode() cleared the mode: back to the menu and its music.
            ReturnFromTheGameplay();
            return;
        }
        if (paused)
        {
            return;
        }
        ServeTheBalls();
        Ball1Physics();
        if (classic_pong_gm == 0)
        {
            Ball2Physics();
        }
        for (int paddle = 1; paddle <= 4; paddle++)
        {
            MoveThePaddle(paddle);
        }
        CheckTheHitStatusOfBall1AndOr2();
        for (int ball = 1; ball <= 2; ball++)
        {
            for (int paddle = 1; paddle <= 4; paddle++)
            {
                BounceOffThePaddle(ball, paddle);
            }
            BounceOffTheEdges(ball);
        }
        CheckForBallCollisions();
        ShowTheBalls();
        BallOffenseControlsForThePlayers();
        for (int ball = 1; ball <= 2; ball++)
        {
            ScoreABallOutOfPlay(ball);
        }
    }

    // The mode flags, the paddles' holders, the scores and the objects of a new game, once while set_variables == 0.
    void SetUpTheGame()
    {
        int choice = story_gm == 1 ? game_mode : game_menu_option2_choice;
        game_mode = choice;
        SetTheGameModeFlags(choice);
        int[] holders = PlaysASessionGame() ? SessionHolders() : paddle_holders[choice];
        p1_is_paddle1 = holders[0] == 1; p1_is_paddle2 = holders[1] == 1; p1_is_paddle3 = holders[2] == 1; p1_is_paddle4 = holders[3] == 1;
        p2_is_paddle1 = holders[0] == 2; p2_is_paddle2 = holders[1] == 2; p2_is_paddle3 = holders[2] == 2; p2_is_paddle4 = holders[3] == 2;
        p3_is_paddle1 = holders[0] == 3; p3_is_paddle2 = holders[1] == 3; p3_is_paddle3 = holders[2] == 3; p3_is_paddle4 = holders[3] == 3;
        p4_is_paddle1 = holders[0] == 4; p4_is_paddle2 = holders[1] == 4; p4_is_paddle3 = holders[2] == 4; p4_is_paddle4 = holders[3] == 4;
        cpu_is_paddle1 = holders[0] == 0; cpu_is_paddle2 = holders[1] == 0; cpu_is_paddle3 = holders[2] == 0; cpu_is_paddle4 = holders[3] == 0;
        cpu_split_decision1 = cpu_split_decision2 = cpu_split_decision3 = cpu_split_decision4 = 0;

        score1 = score2 = score3 = score4 = 0;
        game_is_over = overtime = sudden_death = display_ot = display_sd = false;
        paused = false;
        players_are_leaving_gameplay = false;
        serve_order = 0;
        point_scored_with_ball_1 = true;
        point_scored_with_ball_2 = classic_pong_gm == 0;
        ball_1_in_play = ball_2_in_play = false;
        ball_1_hit_out = ball_2_hit_out = ball_collision = false;
        b1_beat_juggle = b2_beat_juggle = 0;
        ball_1_offense_timer = ball_2_offense_timer = ball_offense_time_limit;

        Paddle1XPosition = 40f;
        Paddle2XPosition = 600f;
        Paddle1YPosition = Paddle2YPosition = field_height / 2;
        Paddle3XPosition = team_gm == 1 ? Paddle1XPosition : field_width / 2;
        Paddle4XPosition = team_gm == 1 ? Paddle2XPosition : field_width / 2;
        Paddle3YPosition = team_gm == 1 ? field_height * 3 / 4 : 50f;
        Paddle4YPosition = team_gm == 1 ? field_height * 3 / 4 : field_height - 50f;
        if (team_gm == 1)
        {
            Paddle1YPosition = Paddle2YPosition = field_height / 4;
        }

        if (art_changed == 0)
        {
            Background.SetActive(true);
            art_changed = 1;
        }
        for (int paddle = 1; paddle <= 4; paddle++)
        {
            if (PaddleIsInTheGame(paddle))
            {
                PaddleObject(paddle).SetActive(true);
            }
        }
        Score1Of0.SetActive(true);
        Score2Of0.SetActive(true);
        if (battle_gm == 1)
        {
            Score3Of0.SetActive(true);
            Score4Of0.SetActive(true);
        }
        if (beat_juggling)
        {
            // Beat juggling: each paddle's hits sound its own "Ah Yeah".
            sound1 = soundEffect1;
            sound2 = soundEffect2;
            sound3 = soundEffect3;
            sound4 = soundEffect4;
        }
        ChangeGameMusic();
        set_variables = 1;
    }

    bool PaddleIsInTheGame(int paddle)
    {
        return paddle <= 2 || team_gm == 1 || battle_gm == 1;
    }

    GameObject PaddleObject(int paddle)
    {
        if (team_gm == 1)
        {
            return paddle == 1 ? SmallPaddle1Green : paddle == 2 ? SmallPaddle2Blue : paddle == 3 ? SmallPaddle3Green : SmallPaddle4Blue;
        }
        if (classic_pong_gm == 1)
        {
            return paddle == 1 ? Paddle1White : Paddle2White;
        }
        return paddle == 1 ? Paddle1Green : paddle == 2 ? Paddle2Blue : paddle == 3 ? Paddle3Yellow : Paddle4Red;
    }

    // Paddles 1 and 2, and the Team paddles 3 and 4, move along y; the Battle paddles 3 and 4 along x.
    bool PaddleMovesAlongY(int paddle)
    {
        return paddle <= 2 || team_gm == 1;
    }

    ref float PaddlePosition(int paddle, bool y)
    {
        if (y) return ref OneOfFour(paddle, ref Paddle1YPosition, ref Paddle2YPosition, ref Paddle3YPosition, ref Paddle4YPosition);
        return ref OneOfFour(paddle, ref Paddle1XPosition, ref Paddle2XPosition, ref Paddle3XPosition, ref Paddle4XPosition);
    }

    ref float BallPosition(int ball, bool y)
    {
        if (ball == 1)
        {
            if (y) return ref Ball1YPosition;
            return ref Ball1XPosition;
        }
        if (y) return ref Ball2YPosition;
        return ref Ball2XPosition;
    }

    bool BallInPlay(int ball)
    {
        return ball == 1 ? ball_1_in_play : ball_2_in_play && classic_pong_gm == 0;
    }

    // Ball 1 goes the way its left and up flags say, ball 2 the other way round with right and down.
    bool BallGoesToLower(int ball, bool y)
    {
        return ball == 1 ? (y ? up : left) : !(y ? down : right);
    }

    // A ball sent on a new course by a serve, a paddle or an edge may meet the other ball again: the collision's
    // latch is cleared here and nowhere else, so that one meeting of the two balls is taken once.
    void SendTheBall(int ball, bool y, bool to_lower)
    {
        ball_collision = false;
        if (ball == 1 && y) up = to_lower;
        if (ball == 1 && !y) left = to_lower;
        if (ball == 2 && y) down = !to_lower;
        if (ball == 2 && !y) right = !to_lower;
    }

    int HolderOf(int paddle)
    {
        if (!PaddleIsInTheGame(paddle))
        {
            return -1;
        }
        return (PlaysASessionGame() ? SessionHolders() : paddle_holders[game_mode])[paddle - 1];
    }

    // Each player's stick, D-pad and, for player 1, the keyboard; up and right are positive.
    float PlayerAxis(int player, bool vertical)
    {
        string[] sticks = vertical ? new[] { Xbox_Vertical_LS_P1, Xbox_Vertical_LS_P2, Xbox_Vertical_LS_P3, Xbox_Vertical_LS_P4 }
            : new[] { Xbox_Horizontal_LS_P1, Xbox_Horizontal_LS_P2, Xbox_Horizontal_LS_P3, Xbox_Horizontal_LS_P4 };
        string[] dpads = vertical ? new[] { Xbox_Vertical_Dpad_P1, Xbox_Vertical_Dpad_P2, Xbox_Vertical_Dpad_P3, Xbox_Vertical_Dpad_P4 }
            : new[] { Xbox_Horizontal_Dpad_P1, Xbox_Horizontal_Dpad_P2, Xbox_Horizontal_Dpad_P3, Xbox_Horizontal_Dpad_P4 };
        float keyboard = player == 1 ? Input.GetAxis(vertical ? Keyboard_Vertical : Keyboard_Horizontal) : 0f;
        return FirstHeld(keyboard, Input.GetAxis(sticks[player - 1]), Input.GetAxis(dpads[player - 1]));
    }

    // A human paddle follows its player's stick, a CPU paddle the ball its cpu_split_decision chose; both stay
    // inside the field and stop where they touch a paddle beside them.
    void MoveThePaddle(int paddle)
    {
        int holder = HolderOf(paddle);
        if (holder < 0)
        {
            return;
        }
        bool y = PaddleMovesAlongY(paddle);
        ref float position = ref PaddlePosition(paddle, y);
        float step = 12f / speed_modifier;
        float target = position;
        if (holder > 0)
        {
            float axis = PlayerAxis(holder, y);
            if (axis > dead_space_for_Thumbsticks) target = y ? position - step : position + step;
            if (axis < -dead_space_for_Thumbsticks) target = y ? position + step : position - step;
        }
        else
        {
            int ball = CpuChoosesABall(paddle);
            float chase = 7.5f / speed_modifier;
            float goal = ball == 0 ? (y ? field_height : field_width) / 2 : BallPosition(ball, y);
            target = position + Mathf.Clamp(goal - position, -chase, chase);
        }
        Vector2 size = PaddleObject(paddle).GetComponent<BoxCollider2D>().size;
        float half = (y ? size.y : size.x) / 2;
        target = Mathf.Clamp(target, half, (y ? field_height : field_width) - half);
        for (int other = 1; other <= 4; other++)
        {
            if (other != paddle && PaddlesTouch(paddle, other) && Mathf.Abs(target - PaddlePosition(other, y)) < Mathf.Abs(position - PaddlePosition(other, y)))
            {
                return;
            }
        }
        position = target;
    }

    bool PaddlesTouch(int paddle, int other)
    {
        int low = Mathf.Min(paddle, other), high = Mathf.Max(paddle, other);
        if (low == 1 && high == 3) return Paddle1TouchesPaddle3();
        if (low == 2 && high == 3) return Paddle2TouchesPaddle3();
        if (low == 1 && high == 4) return Paddle1TouchesPaddle4();
        if (low == 2 && high == 4) return Paddle2TouchesPaddle4();
        return false;
    }

    // A CPU paddle keeps to the ball it chose until that ball is hit away or served again.
    int CpuChoosesABall(int paddle)
    {
        ref int decision = ref OneOfFour(paddle, ref cpu_split_decision1, ref cpu_split_decision2, ref cpu_split_decision3, ref cpu_split_decision4);
        if (decision == 0)
        {
            decision = classic_pong_gm == 1 ? 1 : RandomNumber(1, 3);
        }
        if (!BallInPlay(decision))
        {
            return BallInPlay(3 - decision) ? 3 - decision : 0;
        }
        return decision;
    }

    bool BallTouchesThePaddle(int ball, int paddle)
    {
        switch (paddle)
        {
            case 1: return ball == 1 ? Ball1TouchesPaddle1() : Ball2TouchesPaddle1();
            case 2: return ball == 1 ? Ball1TouchesPaddle2() : Ball2TouchesPaddle2();
            case 3: return ball == 1 ? Ball1TouchesPaddle3() : Ball2TouchesPaddle3();
            default: return ball == 1 ? Ball1TouchesPaddle4() : Ball2TouchesPaddle4();
        }
    }

    // A ball that strikes a paddle's face turns back across the paddle's line, one that strikes its end turns back
    // along it; either way it moves on the axis it turned on (ball_N_horizontal or ball_N_vertical is cleared).
    void BounceOffThePaddle(int ball, int paddle)
    {
        if (!BallInPlay(ball) || (ball == 1 ? ball_1_hit_out : ball_2_hit_out) || !BallTouchesThePaddle(ball, paddle))
        {
            return;
        }
        bool along_y = PaddleMovesAlongY(paddle);
        Vector2 size = PaddleObject(paddle).GetComponent<BoxCollider2D>().size;
        float reach = (along_y ? size.y : size.x) / 2;
        bool face = Mathf.Abs(BallPosition(ball, along_y) - PaddlePosition(paddle, along_y)) <= reach;
        bool turn_along_y = face ? !along_y : along_y;
        bool to_lower = BallPosition(ball, turn_along_y) < PaddlePosition(paddle, turn_along_y);
        if (BallGoesToLower(ball, turn_along_y) == to_lower)
        {
            return;
        }
        SendTheBall(ball, turn_along_y, to_lower);
        if (turn_along_y)
        {
            if (ball == 1) ball_1_horizontal = false; else ball_2_horizontal = false;
        }
        else
        {
            if (ball == 1) ball_1_vertical = false; else ball_2_vertical = false;
        }
        MarkTheHit(ball, paddle);
        if (!IsCpuPaddle(paddle))
        {
            if (ball == 1) ball_1_offense_timer = 0; else ball_2_offense_timer = 0;
        }
        if (beat_juggling)
        {
            JuggleToTheBeat(ball);
        }
        AudioSource hit = OneOfFour(paddle, ref sound1, ref sound2, ref sound3, ref sound4);
        if (hit != null)
        {
            hit.Play();
        }
    }

    // With beat juggling on, every fourth hit in a row of a ball speeds it up; a juggled ball that goes out of
    // play ends its beat with the record scratch.
    void JuggleToTheBeat(int ball)
    {
        if (ball == 1 && ++b1_beat_juggle % 4 == 0) ball_1_spedup = true;
        if (ball == 2 && ++b2_beat_juggle % 4 == 0) ball_2_spedup = true;
    }

    bool IsCpuPaddle(int paddle)
    {
        return OneOfFour(paddle, ref cpu_is_paddle1, ref cpu_is_paddle2, ref cpu_is_paddle3, ref cpu_is_paddle4);
    }

    // The paddle, and its side (its team in Team games), hit the ball last; the CPU that chose it chooses again.
    void MarkTheHit(int ball, int paddle)
    {
        bool b1 = ball == 1;
        if (b1) { paddle1_hit_b1_last = paddle == 1; paddle2_hit_b1_last = paddle == 2; paddle3_hit_b1_last = paddle == 3; paddle4_hit_b1_last = paddle == 4; }
        else { paddle1_hit_b2_last = paddle == 1; paddle2_hit_b2_last = paddle == 2; paddle3_hit_b2_last = paddle == 3; paddle4_hit_b2_last = paddle == 4; }
        int side = team_gm == 1 ? 2 - paddle % 2 : paddle;
        if (b1) { t1_hit_b1_last = side == 1; t2_hit_b1_last = side == 2; t3_hit_b1_last = side == 3; t4_hit_b1_last = side == 4; }
        else { t1_hit_b2_last = side == 1; t2_hit_b2_last = side == 2; t3_hit_b2_last = side == 3; t4_hit_b2_last = side == 4; }
        ref int decision = ref OneOfFour(paddle, ref cpu_split_decision1, ref cpu_split_decision2, ref cpu_split_decision3, ref cpu_split_decision4);
        if (decision == ball)
        {
            decision = 0;
        }
    }

    // The top and bottom edges turn a ball back where no paddle guards them (every edge is guarded in Battle).
    void BounceOffTheEdges(int ball)
    {
        if (!BallInPlay(ball) || battle_gm == 1)
        {
            return;
        }
        float half = (ball == 1 ? Ball1Green : Ball2Green).GetComponent<BoxCollider2D>().size.y / 2;
        float y = BallPosition(ball, true);
        if (y - half <= 0 && BallGoesToLower(ball, true))
        {
            SendTheBall(ball, true, false);
        }
        if (y + half >= field_height && !BallGoesToLower(ball, true))
        {
            SendTheBall(ball, true, true);
        }
    }

    // A ball that needs serving (point_scored_with_ball_N) is served by the next paddle in serve_order, from in
    // front of it and away from it, and belongs to that paddle's side.
    void ServeTheBalls()
    {
        for (int ball = 1; ball <= 2; ball++)
        {
            if (!(ball == 1 ? point_scored_with_ball_1 : point_scored_with_ball_2) || ball == 2 && classic_pong_gm == 1)
            {
                continue;
            }
            int paddles = team_gm == 1 || battle_gm == 1 ? 4 : 2;
            serve_order = serve_order % paddles + 1;
            int server = serve_order;
            paddle1_is_serving = server == 1; paddle2_is_serving = server == 2; paddle3_is_serving = server == 3; paddle4_is_serving = server == 4;
            bool along_y = PaddleMovesAlongY(server);
            bool toward_lower = server % 2 == 0;
            BallPosition(ball, !along_y) = PaddlePosition(server, !along_y) + (toward_lower ? -30f : 30f);
            BallPosition(ball, along_y) = PaddlePosition(server, along_y);
            SendTheBall(ball, !along_y, toward_lower);
            SendTheBall(ball, along_y, RandomNumber(0, 2) == 0);
            if (ball == 1)
            {
                ball_1_horizontal = ball_1_vertical = ball_1_spedup = ball_1_hit_out = false;
                ball_1_in_play = true;
                point_scored_with_ball_1 = false;
                ball_1_offense_timer = ball_offense_time_limit;
            }
            else
            {
                ball_2_horizontal = ball_2_vertical = ball_2_spedup = ball_2_hit_out = false;
                ball_2_in_play = true;
                point_scored_with_ball_2 = false;
                ball_2_offense_timer = ball_offense_time_limit;
            }
            MarkTheHit(ball, server);
            cpu_split_decision1 = cpu_split_decision2 = cpu_split_decision3 = cpu_split_decision4 = 0;
        }
    }

    // The ball's colour flags follow the sides that hit it last (t1 to t4), and the ball object of that colour is
    // the one shown: one side its own colour, a Singles or Team side with a Battle side both colours, else white.
    void ShowTheBalls()
    {
        ball_1_is_green = t1_hit_b1_last; ball_1_is_blue = t2_hit_b1_last; ball_1_is_yellow = t3_hit_b1_last; ball_1_is_red = t4_hit_b1_last;
        ball_2_is_green = t1_hit_b2_last; ball_2_is_blue = t2_hit_b2_last; ball_2_is_yellow = t3_hit_b2_last; ball_2_is_red = t4_hit_b2_last;
        ShowOneBall(new[] { Ball1White, Ball1Green, Ball1Blue, Ball1Yellow, Ball1Red, Ball1GreenAndYellow, Ball1GreenAndRed, Ball1BlueAndYellow, Ball1BlueAndRed },
            BallColour(ball_1_is_green, ball_1_is_blue, ball_1_is_yellow, ball_1_is_red), BallInPlay(1));
        ShowOneBall(new[] { Ball2White, Ball2Green, Ball2Blue, Ball2Yellow, Ball2Red, Ball2GreenAndYellow, Ball2GreenAndRed, Ball2BlueAndYellow, Ball2BlueAndRed },
            BallColour(ball_2_is_green, ball_2_is_blue, ball_2_is_yellow, ball_2_is_red), BallInPlay(2));
    }

    // 0 white, 1 green, 2 blue, 3 yellow, 4 red, 5 green and yellow, 6 green and red, 7 blue and yellow, 8 blue and red.
    int BallColour(bool green, bool blue, bool yellow, bool red)
    {
        if (classic_pong_gm == 1 || green && blue || yellow && red)
        {
            return 0;
        }
        if (green || blue)
        {
            return (green ? 1 : 2) + (yellow ? (green ? 4 : 5) : red ? (green ? 5 : 6) : 0);
        }
        return yellow ? 3 : red ? 4 : 0;
    }

    void ShowOneBall(GameObject[] colours, int shown, bool in_play)
    {
        for (int colour = 0; colour < colours.Length; colour++)
        {
            bool show = in_play && colour == shown;
            if (colours[colour].activeInHierarchy != show)
            {
                colours[colour].SetActive(show);
            }
        }
    }

    // A ball past a paddle's line by out_of_play_distance_modifier is a point for the other side, and is served again.
    void ScoreABallOutOfPlay(int ball)
    {
        if (!BallInPlay(ball) || game_is_over)
        {
            return;
        }
        int passed = 0;
        if (BallPosition(ball, false) < Paddle1XPosition - out_of_play_distance_modifier) passed = 1;
        if (BallPosition(ball, false) > Paddle2XPosition + out_of_play_distance_modifier) passed = 2;
        if (battle_gm == 1 && BallPosition(ball, true) < Paddle3YPosition - out_of_play_distance_modifier) passed = 3;
        if (battle_gm == 1 && BallPosition(ball, true) > Paddle4YPosition + out_of_play_distance_modifier) passed = 4;
        if (passed == 0)
        {
            return;
        }
        if (battle_gm == 1)
        {
            // In Battle the point goes to the other sides that hit the ball last.
            bool b1 = ball == 1;
            if ((b1 ? t1_hit_b1_last : t1_hit_b2_last) && passed != 1) { score1++; change_score1 = true; }
            if ((b1 ? t2_hit_b1_last : t2_hit_b2_last) && passed != 2) { score2++; change_score2 = true; }
            if ((b1 ? t3_hit_b1_last : t3_hit_b2_last) && passed != 3) { score3++; change_score3 = true; }
            if ((b1 ? t4_hit_b1_last : t4_hit_b2_last) && passed != 4) { score4++; change_score4 = true; }
        }
        else if (passed == 1)
        {
            score2++;
            change_score2 = true;
        }
        else
        {
            score1++;
            change_score1 = true;
        }
        ChangeScore1();
        ChangeScore2();
        ChangeScore3();
        ChangeScore4();
        soundEffect6.Play();
        if (beat_juggling && (ball == 1 ? b1_beat_juggle : b2_beat_juggle) > 0)
        {
            soundEffect7.Play();
        }
        if (ball == 1)
        {
            b1_beat_juggle = 0;
            ball_1_in_play = false;
            point_scored_with_ball_1 = true;
        }
        else
        {
            b2_beat_juggle = 0;
            ball_2_in_play = false;
            point_scored_with_ball_2 = true;
        }
        CheckForTheEndOfTheGame();
    }

    // A game is won at 11 (Classic Pong 7) by two points clear: level one short of it is overtime, and level one
    // short of the most the scores can show (30, Classic Pong 10) is sudden death, where the next point wins.
    // Their texts show from the point that levelled the game to the next one.
    void CheckForTheEndOfTheGame()
    {
        int target = classic_pong_gm == 1 ? 7 : 11;
        int most = classic_pong_gm == 1 ? 10 : 30;
        int[] scores = { score1, score2, score3, score4 };
        int winner = 0, top = -1, second = -1;
        for (int side = 1; side <= 4; side++)
        {
            int score = scores[side - 1];
            if (score > top) { second = top; top = score; winner = side; }
            else if (score > second) { second = score; }
        }
        if (display_ot)
        {
            GameTextOvertime.SetActive(false);
            display_ot = false;
        }
        if (display_sd)
        {
            GameTextSuddenDeath.SetActive(false);
            display_sd = false;
        }
        if (top >= target && top - second >= 2 || sudden_death && top > second)
        {
            GameOver(winner);
            return;
        }
        if (!overtime && top == second && top == target - 1)
        {
            overtime = display_ot = true;
            GameTextOvertime.SetActive(true);
        }
        if (!sudden_death && top == second && top == most - 1)
        {
            sudden_death = display_sd = true;
            GameTextSuddenDeath.SetActive(true);
        }
    }

    void GameOver(int side)
    {
        game_is_over = true;
        ball_1_in_play = ball_2_in_play = false;
        DeactivateBall1();
        DeactivateBall2();
        DeactivateGameText();
        if (story_gm == 1 && singles_gm == 1 && side == 1) won_s_trophy = 1;
        if (story_gm == 1 && team_gm == 1 && side == 1) won_t_trophy = 1;
        if (story_gm == 1 && battle_gm == 1 && side == 1) won_b_trophy = 1;
        if (story_gm == 1 && classic_pong_gm == 1 && side == 1) won_cp_trophy = 1;
        WinnerText(side).SetActive(true);
        p1_button_presses = 1;
    }

    GameObject WinnerText(int side)
    {
        if (team_gm == 1)
        {
            return side == 1 ? GameTextTeam1Wins : GameTextTeam2Wins;
        }
        int holder = HolderOf(side);
        if (holder == 0)
        {
            return battle_gm == 0 ? GameTextCPUWins : side == 1 ? GameTextCPU1Wins : side == 2 ? GameTextCPU2Wins : side == 3 ? GameTextCPU3Wins : GameTextCPU4Wins;
        }
        return holder == 1 ? GameTextP1Wins : holder == 2 ? GameTextP2Wins : holder == 3 ? GameTextP3Wins : GameTextP4Wins;
    }

    // After the winner's text, a press leaves the game: back to the menu, on to the story's next cutscene, or back to
    // the lobby after an online game.
    void FinishTheGame()
    {
        LeaveTheGameMode();
        if (PlaysASessionGame())
        {
            RejoinTheGameLobby();
            return;
        }
        if (story_gm == 1)
        {
            game_mode = 0;
            return;
        }
        ReturnFromTheGameplay();
    }

    void ReturnFromTheGameplay()
    {
        DeactivatePauseScreens();
        gameplay = 0;
        game_mode = 0;
        game_menu = 1;
        sound_changed = 0;
        update_game_menu = true;
    }
}
