/*
 * Drives the one-player story through a Play harness that presses keys, advances frames, sets game
 * fields and reports which screens are shown. Helpers start the story, press through its opening
 * cutscenes and play each game to a forced or idle result. Tests cover the full run to the ending
 * and credits, the order of the opening screens, the choice of ending from the trophies, the
 * demo's early end, quitting mid-story and choosing another menu mode.
 */
using Xunit;

public class StoryTests
{
    /// <summary>
    /// Input name passed to Do for each press that advances a screen or confirms a choice.
    /// </summary>
    const string Choose = "Keyboard Space Bar Key";

    // The menu highlights START GAME on STORY - 1P: a press starts the story at its user note.
    static Play StartTheStory(params string[] settings)
    {
        var play = new Play(settings);
        play.Do(Choose, "1");
        return play;
    }

    // Presses through the cutscenes to the rules of the first game, then into it.
    static void ToTheFirstGame(Play play)
    {
        // Seven presses, one per screen from the user note through Story_Game1_R; the last one
        // starts the game.
        for (int step = 0; step <= 6; step++)
        {
            play.Do(Choose, "1");
        }
    }

    // Plays the game to its winner's text: an out-of-play distance of -600 gives player 1's side every point, one of 0
    // leaves player 1 idle against the CPU.
    static void PlayTheGame(Play play, bool p1_wins)
    {
        play.Set("out_of_play_distance_modifier", p1_wins ? -600f : 0f);
        // Steps ten frames at a time, giving up after 20000 frames (2000 calls) if no winner
        // appears.
        for (int frames = 0; frames < 20000 && !play.Field<bool>("game_is_over"); frames += 10)
        {
            play.Do("10");
        }
        // Fails here rather than later if the game never ended; the extra frame then shows the
        // winner's text.
        Assert.True(play.Field<bool>("game_is_over"));
        play.Do("1");
    }

    [Fact]
    public void TheStoryGoesThroughItsFourGamesToTheEndingOfTheirResultsThenTheCreditsAndTheMenu()
    {
        // Seeded so that the games played with player 1 idle end alike each run; their results are read off the screen.
        UnityEngine.Random.InitState(7);
        var play = StartTheStory("speed_modifier=1");
        ToTheFirstGame(play);
        int[] modes = new int[4];
        bool[] won = new bool[4];
        string screen = "";
        for (int game = 0; game < 4; game++)
        {
            modes[game] = play.Field<int>("game_mode");
            // Even games (first and third) are forced wins; odd ones are left to the seeded CPU
            // match.
            PlayTheGame(play, game % 2 == 0);
            // Either the singles or the team winner graphic counts as a player 1 win.
            won[game] = Play.Shown("P1Wins_transparent") || Play.Shown("Team1Wins_transparent");
            screen = play.Do(Choose, "1");
            if (game < 3)
            {
                // Between games, the result cutscene is named for the next game and this game's
                // outcome, followed by that game's rules, and then one more press starts it.
                Assert.True(Play.Shown($"Story_Game{game + 2}_{(won[game] ? "W" : "L")}"));
                Assert.Contains($"shown Story_Game{game + 2}_R", play.Do(Choose, "1"));
                play.Do(Choose, "1");
            }
        }
        // The four story games run in modes 2, 4, 13 and 17, in that order.
        Assert.Equal(new[] { 2, 4, 13, 17 }, modes);
        // At least one idle game must be lost under this seed.
        Assert.Contains(false, won);
        // Wins are bits, first game highest: won = {true, false, true, false} gives 1 + 8 + 2 =
        // 11, Story_Ending_11.
        int ending = 1 + (won[0] ? 8 : 0) + (won[1] ? 4 : 0) + (won[2] ? 2 : 0) + (won[3] ? 1 : 0);
        Assert.Contains($"shown Story_Ending_{ending}", screen);
        // Only the first and fourth games' wins are checked against achievements.
        Player profile = play.Field<Player>("yourAchievements");
        Assert.Equal(won[0], profile.singles_champion_achievement_unlocked);
        Assert.Equal(won[3], profile.classic_pong_champion_achievement_unlocked);

        Assert.Contains("shown Credits_Screen", play.Do(Choose, "1", "1"));
        Assert.False(Play.Shown($"Story_Ending_{ending}"));
        // Six presses page through the credits back to the menu, where gameplay is reset to 0.
        for (int page = 0; page < 6; page++)
        {
            play.Do(Choose, "1");
        }
        Assert.True(Play.Shown("Game_Menu_Screen"));
        Assert.Equal(0, play.Field<int>("gameplay"));
    }

    [Fact]
    public void EachPressShowsTheNextCutsceneFromTheUserNoteToTheFirstGamesRulesThenPlaysSingles()
    {
        var play = new Play();
        string[] steps = { "Story_User_Note1", "Story_Game1_P1", "Story_Game1_P2", "Story_Game1_P3", "ControlsScreen3", "ControlsScreen6", "Story_Game1_R" };
        string screen = play.Do(Choose, "1");
        for (int step = 0; step < steps.Length; step++)
        {
            Assert.Contains("shown " + steps[step], screen);
            // Single also proves no other listed step is visible at the same time.
            Assert.Equal(steps[step], steps.Single(Play.Shown));
            screen = play.Do(Choose, "1");
        }
        Assert.DoesNotContain(steps, Play.Shown);
        Assert.Contains("shown Paddle_G_transparent (1)", screen);
        Assert.Equal(1, play.Field<int>("singles_gm"));
    }

    [Fact]
    public void TheEndingIsTheFourTrophiesReadAsABinaryNumberSinglesHighest()
    {
        var play = StartTheStory();
        for (int outcome = 0; outcome < 16; outcome++)
        {
            // Outcome 10 (binary 1010) sets the singles and team trophies and expects
            // Story_Ending_11.
            play.Set("won_s_trophy", outcome >> 3 & 1);
            play.Set("won_t_trophy", outcome >> 2 & 1);
            play.Set("won_b_trophy", outcome >> 1 & 1);
            play.Set("won_cp_trophy", outcome & 1);
            // Resetting game_cutscene to 13 and advancing one frame picks the ending again from
            // the current trophy fields.
            play.Set("game_cutscene", 13);
            play.Do("1");
            Assert.Equal($"Story_Ending_{outcome + 1}", Enumerable.Range(1, 16).Select(n => $"Story_Ending_{n}").Single(Play.Shown));
        }
    }

    [Fact]
    public void TheDemoEndsAfterItsFirstGameOnTheDemoEndScreenThenTheMenu()
    {
        var play = StartTheStory("demo=true");
        ToTheFirstGame(play);
        PlayTheGame(play, true);
        play.Do(Choose, "1");
        Assert.True(Play.Shown("Demo_End_Screen"));
        Assert.False(Play.Shown("Story_Game2_W"));
        play.Do(Choose, "1");
        Assert.False(Play.Shown("Demo_End_Screen"));
        Assert.True(Play.Shown("Game_Menu_Screen"));
    }

    [Fact]
    public void QuittingLeavesTheStoryAndTheNextOneStartsAtTheUserNoteWithNoTrophies()
    {
        var play = StartTheStory();
        // A won trophy and game_cutscene 8 put the story partway through; the next press lands in
        // the team game.
        play.Set("won_s_trophy", 1);
        play.Set("game_cutscene", 8);
        play.Do(Choose, "1", "2");
        Assert.Equal(1, play.Field<int>("team_gm"));
        play.Do(Choose, "1");
        // A press, a vertical tap of -1 and another press leave the game for the menu.
        play.Tap("Keyboard Vertical", -1);
        play.Do(Choose, "1");
        Assert.True(Play.Shown("Game_Menu_Screen"));
        play.Do(Choose, "1");
        Assert.True(Play.Shown("Story_User_Note1"));
        // Restarting the story clears the trophy set before quitting.
        Assert.Equal(0, play.Field<int>("won_s_trophy"));
    }

    [Fact]
    public void AnotherModeChosenAtTheMenuIsPlayedInsteadOfTheStory()
    {
        var play = new Play();
        // These taps move the highlight off STORY - 1P onto the mode that sets classic_pong_gm.
        play.Tap("Keyboard Vertical", -1);
        play.Tap("Keyboard Horizontal", -1);
        play.Tap("Keyboard Horizontal", -1);
        play.Tap("Keyboard Vertical", 1);
        play.Do(Choose, "1");
        Assert.False(Play.Shown("Story_User_Note1"));
        Assert.Equal(1, play.Field<int>("classic_pong_gm"));
    }
}
