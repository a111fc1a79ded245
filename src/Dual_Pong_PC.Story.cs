using UnityEngine;
using UnityEngine.UI;

public partial class Dual_Pong_PC : MonoBehaviour
{
    // The menu choice (GAME MODE) of the story's four games: Singles 1P vs CPU, Team 1P & CPU vs CPU & CPU,
    // Battle 1P vs three CPUs and Classic Pong 1P vs CPU.
    static readonly int[] story_games = { 2, 4, 13, 17 };

    // START GAME: STORY - 1P begins the story at its first step with no trophies won; any other mode leaves it.
    void StartOrLeaveTheStory()
    {
        story_gm = game_menu_option2_choice == 1 ? 1 : 0;
        game_cutscene = 0;
        won_s_trophy = won_t_trophy = won_b_trophy = won_cp_trophy = 0;
    }

    // The story's steps (game_cutscene), one cutscene each: 0 the user note, 1 to 3 the intro, 4 and 5 the controls,
    // 6 the first game's rules; 7, 9 and 11 (LeaveTheGameMode's steps after games 1 to 3) the game just played, won or
    // lost, and 8, 10 and 12 the next game's rules; 13 (after game 4) the ending. A press moves to the next step, or
    // from a rules step (6, 8, 10, 12) to its game; StoryEndingControls takes the ending to the credits. A demo ends
    // at step 7 on Demo_End_Screen, and a press there leads back to the menu.
    void StoryMode()
    {
        GameObject[] steps = {
            GameCutsceneStoryUserNote1, GameCutsceneStoryGame1Part1, GameCutsceneStoryGame1Part2, GameCutsceneStoryGame1Part3,
            GameCutsceneControlsScreen3, GameCutsceneControlsScreen6, GameCutsceneStoryGame1Rules,
            demo ? GameCutsceneDemoEndScreen : won_s_trophy == 1 ? GameCutsceneStoryGame2Win : GameCutsceneStoryGame2Lose, GameCutsceneStoryGame2Rules,
            won_t_trophy == 1 ? GameCutsceneStoryGame3Win : GameCutsceneStoryGame3Lose, GameCutsceneStoryGame3Rules,
            won_b_trophy == 1 ? GameCutsceneStoryGame4Win : GameCutsceneStoryGame4Lose, GameCutsceneStoryGame4Rules,
            StoryEnding(),
        };
        ShowThePage(steps[game_cutscene]);
        if (game_cutscene == 13)
        {
            StoryEndingControls();
            return;
        }
        if (!P1Pressed(false))
        {
            return;
        }
        p1_button_presses = 1;
        if (demo && game_cutscene == 7)
        {
            DeactivateGameCutscenes();
            ReturnFromTheGameplay();
        }
        else if (game_cutscene >= 6 && game_cutscene % 2 == 0)
        {
            DeactivateGameCutscenes();
            StartingTheGameplay();
            game_mode = story_games[(game_cutscene - 6) / 2];
        }
        else
        {
            game_cutscene++;
        }
    }

    // The ending of the four games' results, read as a 4-bit number with Singles the highest bit and Classic Pong the
    // lowest: Story_Ending_1 when all four were lost, Story_Ending_16 when all four were won.
    GameObject StoryEnding()
    {
        GameObject[] endings = {
            GameCutsceneStoryEnding1, GameCutsceneStoryEnding2, GameCutsceneStoryEnding3, GameCutsceneStoryEnding4,
            GameCutsceneStoryEnding5, GameCutsceneStoryEnding6, GameCutsceneStoryEnding7, GameCutsceneStoryEnding8,
            GameCutsceneStoryEnding9, GameCutsceneStoryEnding10, GameCutsceneStoryEnding11, GameCutsceneStoryEnding12,
            GameCutsceneStoryEnding13, GameCutsceneStoryEnding14, GameCutsceneStoryEnding15, GameCutsceneStoryEnding16,
        };
        return endings[won_s_trophy * 8 + won_t_trophy * 4 + won_b_trophy * 2 + won_cp_trophy];
    }
}
