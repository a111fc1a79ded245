/*
 * Shows each player's score by switching on one prebuilt GameObject per value up to 30, and hides
 * groups of scene objects such as menus, cutscenes, balls, paddles and score digits. ChangeScore2,
 * ChangeScore3 and ChangeScore4 act only while their change_score flag is true. Each one hides
 * that player's digit set through the matching DeactivateScore method, switches on the single
 * object that equals the current counter, and then clears the flag. The counters score2 to score4,
 * the change flags and classic_pong_gm are fields of the class, so a new score appears only after
 * the counter is updated, the flag is raised and the ChangeScore method runs.
 * DeactivateAllUnityGameObjects chains every group hider to clear the scene in one call, and
 * RandomNumber wraps Unity's integer random range.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Net.Sockets;


public partial class Dual_Pong_PC : MonoBehaviour
{
    /// <summary>
    /// Redraws player 2's score once per raised flag. Nothing happens unless change_score2 is true,
    /// and the flag is cleared at the end, so repeated calls do nothing until the flag is raised
    /// again. To show a new score, score2 must hold the new value when this runs with the flag set;
    /// changing only the counter leaves the old digit object on screen.
    /// </summary>
    private void ChangeScore2()
    {
        // The flag is the only gate. score2 is read only after this test passes, so a changed
        // counter with the flag left false has no visible effect.
        if (change_score2 == true)
        {
            // Every player 2 digit object, including the one for 0, is hidden before one is
            // switched on. This makes the new value replace the old one rather than appear beside
            // it. Without this step the previously shown digit would stay active next to the new
            // one.
            DeactivateScore2();

            // The checks are separate ifs rather than else-ifs, but score2 holds a single value,
            // so at most one branch fires. For example, score2 = 7 hides the set and then
            // activates only Score2Of7. A value with no branch, such as 0, a negative number or
            // anything above 30, leaves all of player 2's score objects hidden after the call.
            if (score2 == 1)
            {
                Score2Of1.SetActive(true);
            }
            if (score2 == 2)
            {
                Score2Of2.SetActive(true);
            }
            if (score2 == 3)
            {
                Score2Of3.SetActive(true);
            }
            if (score2 == 4)
            {
                Score2Of4.SetActive(true);
            }
            if (score2 == 5)
            {
                Score2Of5.SetActive(true);
            }
            if (score2 == 6)
            {
                Score2Of6.SetActive(true);
            }
            if (score2 == 7)
            {
                Score2Of7.SetActive(true);
            }
            if (score2 == 8)
            {
                Score2Of8.SetActive(true);
            }
            if (score2 == 9)
            {
                Score2Of9.SetActive(true);
            }
            if (score2 == 10)
            {
                Score2Of10.SetActive(true);
            }
            // From 11 upward, each branch also requires classic_pong_gm == 0. Player 2's scores 1
            // to 10 therefore show in every mode, but 11 to 30 show only when classic_pong_gm is
            // 0. Example: score2 = 12 with classic_pong_gm = 1 passes the hide step, matches no
            // branch, and leaves player 2 with no score object active.
            if (score2 == 11 && classic_pong_gm == 0)
            {
                Score2Of11.SetActive(true);
            }
            if (score2 == 12 && classic_pong_gm == 0)
            {
                Score2Of12.SetActive(true);
            }
            if (score2 == 13 && classic_pong_gm == 0)
            {
                Score2Of13.SetActive(true);
            }
            if (score2 == 14 && classic_pong_gm == 0)
            {
                Score2Of14.SetActive(true);
            }
            if (score2 == 15 && classic_pong_gm == 0)
            {
                Score2Of15.SetActive(true);
            }
            if (score2 == 16 && classic_pong_gm == 0)
            {
                Score2Of16.SetActive(true);
            }
            if (score2 == 17 && classic_pong_gm == 0)
            {
                Score2Of17.SetActive(true);
            }
            if (score2 == 18 && classic_pong_gm == 0)
            {
                Score2Of18.SetActive(true);
            }
            if (score2 == 19 && classic_pong_gm == 0)
            {
                Score2Of19.SetActive(true);
            }
            if (score2 == 20 && classic_pong_gm == 0)
            {
                Score2Of20.SetActive(true);
            }
            if (score2 == 21 && classic_pong_gm == 0)
            {
                Score2Of21.SetActive(true);
            }
            if (score2 == 22 && classic_pong_gm == 0)
            {
                Score2Of22.SetActive(true);
            }
            if (score2 == 23 && classic_pong_gm == 0)
            {
                Score2Of23.SetActive(true);
            }
            if (score2 == 24 && classic_pong_gm == 0)
            {
                Score2Of24.SetActive(true);
            }
            if (score2 == 25 && classic_pong_gm == 0)
            {
                Score2Of25.SetActive(true);
            }
            if (score2 == 26 && classic_pong_gm == 0)
            {
                Score2Of26.SetActive(true);
            }
            if (score2 == 27 && classic_pong_gm == 0)
            {
                Score2Of27.SetActive(true);
            }
            if (score2 == 28 && classic_pong_gm == 0)
            {
                Score2Of28.SetActive(true);
            }
            if (score2 == 29 && classic_pong_gm == 0)
            {
                Score2Of29.SetActive(true);
            }
            if (score2 == 30 && classic_pong_gm == 0)
            {
                Score2Of30.SetActive(true);
            }

            // The flag is cleared inside the gated block, after the new digit is active. Without
            // this line, every later call would repeat the full hide-and-show even when the score
            // has not changed.
            change_score2 = false;
        }
    }

    /// <summary>
    /// Same one-shot redraw as ChangeScore2, but for player 3, driven by score3 and change_score3.
    /// Unlike player 2, every value from 1 to 30 is shown regardless of classic_pong_gm, which this
    /// method does not read.
    /// </summary>
    private void ChangeScore3()
    {
        // While change_score3 is false the method returns without touching any object. score3 is
        // only read once the flag is true, so the counter must hold the new value by the time this
        // runs with the flag set.
        if (change_score3 == true)
        {
            // Hides Score3Of0 through Score3Of30, so the object matched below is the only one this
            // method leaves switched on.
            DeactivateScore3();

            // There is one branch per value from 1 to 30. Example: score3 = 30 activates
            // Score3Of30, the highest value covered. A score3 of 0, a negative value or one above
            // 30 matches nothing, so player 3 ends the call with no score object active.
            if (score3 == 1)
            {
                Score3Of1.SetActive(true);
            }
            if (score3 == 2)
            {
                Score3Of2.SetActive(true);
            }
            if (score3 == 3)
            {
                Score3Of3.SetActive(true);
            }
            if (score3 == 4)
            {
                Score3Of4.SetActive(true);
            }
            if (score3 == 5)
            {
                Score3Of5.SetActive(true);
            }
            if (score3 == 6)
            {
                Score3Of6.SetActive(true);
            }
            if (score3 == 7)
            {
                Score3Of7.SetActive(true);
            }
            if (score3 == 8)
            {
                Score3Of8.SetActive(true);
            }
            if (score3 == 9)
            {
                Score3Of9.SetActive(true);
            }
            if (score3 == 10)
            {
                Score3Of10.SetActive(true);
            }
            if (score3 == 11)
            {
                Score3Of11.SetActive(true);
            }
            if (score3 == 12)
            {
                Score3Of12.SetActive(true);
            }
            if (score3 == 13)
            {
                Score3Of13.SetActive(true);
            }
            if (score3 == 14)
            {
                Score3Of14.SetActive(true);
            }
            if (score3 == 15)
            {
                Score3Of15.SetActive(true);
            }
            if (score3 == 16)
            {
                Score3Of16.SetActive(true);
            }
            if (score3 == 17)
            {
                Score3Of17.SetActive(true);
            }
            if (score3 == 18)
            {
                Score3Of18.SetActive(true);
            }
            if (score3 == 19)
            {
                Score3Of19.SetActive(true);
            }
            if (score3 == 20)
            {
                Score3Of20.SetActive(true);
            }
            if (score3 == 21)
            {
                Score3Of21.SetActive(true);
            }
            if (score3 == 22)
            {
                Score3Of22.SetActive(true);
            }
            if (score3 == 23)
            {
                Score3Of23.SetActive(true);
            }
            if (score3 == 24)
            {
                Score3Of24.SetActive(true);
            }
            if (score3 == 25)
            {
                Score3Of25.SetActive(true);
            }
            if (score3 == 26)
            {
                Score3Of26.SetActive(true);
            }
            if (score3 == 27)
            {
                Score3Of27.SetActive(true);
            }
            if (score3 == 28)
            {
                Score3Of28.SetActive(true);
            }
            if (score3 == 29)
            {
                Score3Of29.SetActive(true);
            }
            if (score3 == 30)
            {
                Score3Of30.SetActive(true);
            }

            // Cleared only after the matching digit is active, so the next call is a no-op until
            // change_score3 is raised again.
            change_score3 = false;
        }
    }

    /// <summary>
    /// Player 4's one-shot redraw, reading score4 and change_score4. It covers the same 1 to 30
    /// range as player 3 and has no classic_pong_gm condition.
    /// </summary>
    private void ChangeScore4()
    {
        // Same gate as the other ChangeScore methods: with change_score4 false, no object is
        // touched.
        if (change_score4 == true)
        {
            // DeactivateScore4 is called before any player 4 object is switched on. This is the
            // same hide-then-show order the other ChangeScore methods use.
            DeactivateScore4();

            // Example: score4 = 15 activates only Score4Of15. A score4 of 0, or any value outside
            // 1 to 30, activates nothing.
            if (score4 == 1)
            {
                Score4Of1.SetActive(true);
            }
            if (score4 == 2)
            {
                Score4Of2.SetActive(true);
            }
            if (score4 == 3)
            {
                Score4Of3.SetActive(true);
            }
            if (score4 == 4)
            {
                Score4Of4.SetActive(true);
            }
            if (score4 == 5)
            {
                Score4Of5.SetActive(true);
            }
            if (score4 == 6)
            {
                Score4Of6.SetActive(true);
            }
            if (score4 == 7)
            {
                Score4Of7.SetActive(true);
            }
            if (score4 == 8)
            {
                Score4Of8.SetActive(true);
            }
            if (score4 == 9)
            {
                Score4Of9.SetActive(true);
            }
            if (score4 == 10)
            {
                Score4Of10.SetActive(true);
            }
            if (score4 == 11)
            {
                Score4Of11.SetActive(true);
            }
            if (score4 == 12)
            {
                Score4Of12.SetActive(true);
            }
            if (score4 == 13)
            {
                Score4Of13.SetActive(true);
            }
            if (score4 == 14)
            {
                Score4Of14.SetActive(true);
            }
            if (score4 == 15)
            {
                Score4Of15.SetActive(true);
            }
            if (score4 == 16)
            {
                Score4Of16.SetActive(true);
            }
            if (score4 == 17)
            {
                Score4Of17.SetActive(true);
            }
            if (score4 == 18)
            {
                Score4Of18.SetActive(true);
            }
            if (score4 == 19)
            {
                Score4Of19.SetActive(true);
            }
            if (score4 == 20)
            {
                Score4Of20.SetActive(true);
            }
            if (score4 == 21)
            {
                Score4Of21.SetActive(true);
            }
            if (score4 == 22)
            {
                Score4Of22.SetActive(true);
            }
            if (score4 == 23)
            {
                Score4Of23.SetActive(true);
            }
            if (score4 == 24)
            {
                Score4Of24.SetActive(true);
            }
            if (score4 == 25)
            {
                Score4Of25.SetActive(true);
            }
            if (score4 == 26)
            {
                Score4Of26.SetActive(true);
            }
            if (score4 == 27)
            {
                Score4Of27.SetActive(true);
            }
            if (score4 == 28)
            {
                Score4Of28.SetActive(true);
            }
            if (score4 == 29)
            {
                Score4Of29.SetActive(true);
            }
            if (score4 == 30)
            {
                Score4Of30.SetActive(true);
            }

            // Reset after the switch, so later calls skip the work until the flag is raised for a
            // new score.
            change_score4 = false;
        }
    }

    /// <summary>
    /// Returns a random int from min up to but not including max; for example, RandomNumber(1, 4)
    /// yields 1, 2 or 3 and never 4. Random resolves to UnityEngine.Random here: the file imports
    /// System.Net.Sockets but not System, so there is no clash with System.Random.
    /// </summary>
    private int RandomNumber(int min, int max)
    {
        // Both arguments are int, so the integer overload of Random.Range is chosen, with max
        // exclusive. The float overload would instead include max as a possible result.
        return Random.Range(min, max);
    }

    /// <summary>
    /// Hides the scene piece by piece by calling each group's hider in turn: screens, cutscenes,
    /// background, both balls, all paddles, all score sets, game text, pause screens and UI text.
    /// The calls run in sequence with no error handling. If any hider throws, for example because
    /// one of its fields is unassigned, the remaining calls in this list do not run and those
    /// groups stay as they were.
    /// </summary>
    private void DeactivateAllUnityGameObjects()
    {
        DeactivateGameMenuScreens();
        DeactivateControlsScreens();
        DeactivateCreditsScreens();
        DeactivateGameSessionsScreens();
        DeactivateGameLobbyScreens();
        DeactivateInternetFailedScreens();
        DeactivateGameCutscenes();
        DeactivateBackgrounds();
        // Both balls are cleared in every colour variant. Their hiders test each variant rather
        // than relying on a record of which one was shown.
        DeactivateBall1();
        DeactivateBall2();
        // Full-size paddles are cleared per slot, covering the colour objects each slot has: two
        // for slots 1 and 2, one for slots 3 and 4.
        DeactivatePaddle1();
        DeactivatePaddle2();
        DeactivatePaddle3();
        DeactivatePaddle4();
        DeactivateSmallPaddle1();
        DeactivateSmallPaddle2();
        DeactivateSmallPaddle3();
        DeactivateSmallPaddle4();
        // After these score hiders run, a player's digit comes back through ChangeScore2,
        // ChangeScore3 or ChangeScore4 only if that method's change flag is raised, because those
        // methods do nothing otherwise.
        DeactivateScore1();
        DeactivateScore2();
        DeactivateScore3();
        DeactivateScore4();
        DeactivateGameText();
        DeactivatePauseScreens();
        DeactivateGameMenuUIText();
        DeactivateGameSessionsUIText();
        DeactivateGameLobbyUIText();
    }

    /// <summary>
    /// Every hider in this file uses the same pattern: test activeInHierarchy, then call
    /// SetActive(false). activeInHierarchy is true only when the object and all its parents are
    /// active. An object switched on under an inactive parent is therefore skipped, keeps its own
    /// active flag, and shows again when that parent is reactivated. An unassigned field throws on
    /// the property read and ends the method at that point.
    /// </summary>
    private void DeactivateGameMenuScreens()
    {
        if (GameMenuScreen.activeInHierarchy == true)
        {
            GameMenuScreen.SetActive(false);
        }
    }

    /// <summary>
    /// Hides controls screens 1, 2, 4 and 5, plus the controls objects for the lobby, menu and
    /// sessions. The controls objects numbered 3 and 6 are hidden by DeactivateGameCutscenes under
    /// their GameCutsceneControlsScreen names.
    /// </summary>
    private void DeactivateControlsScreens()
    {
        if (ControlsScreen1.activeInHierarchy == true)
        {
            ControlsScreen1.SetActive(false);
        }
        if (ControlsScreen2.activeInHierarchy == true)
        {
            ControlsScreen2.SetActive(false);
        }
        if (ControlsScreen4.activeInHierarchy == true)
        {
            ControlsScreen4.SetActive(false);
        }
        if (ControlsScreen5.activeInHierarchy == true)
        {
            ControlsScreen5.SetActive(false);
        }
        if (ControlsScreenGameLobbyControls1.activeInHierarchy == true)
        {
            ControlsScreenGameLobbyControls1.SetActive(false);
        }
        if (ControlsScreenGameLobbyControls2.activeInHierarchy == true)
        {
            ControlsScreenGameLobbyControls2.SetActive(false);
        }
        if (ControlsScreenGameMenuControls1.activeInHierarchy == true)
        {
            ControlsScreenGameMenuControls1.SetActive(false);
        }
        if (ControlsScreenGameSessionsControls1.activeInHierarchy == true)
        {
            ControlsScreenGameSessionsControls1.SetActive(false);
        }
    }

    /// <summary>
    /// Hides the six credits objects. Each is checked independently, so any mix of them may be
    /// active beforehand and all end up off.
    /// </summary>
    private void DeactivateCreditsScreens()
    {
        if (CreditsScreenVersion1.activeInHierarchy == true)
        {
            CreditsScreenVersion1.SetActive(false);
        }
        if (CreditsScreenRGLogoScreen.activeInHierarchy == true)
        {
            CreditsScreenRGLogoScreen.SetActive(false);
        }
        if (CreditsScreenExtraLifeScreen1.activeInHierarchy == true)
        {
            CreditsScreenExtraLifeScreen1.SetActive(false);
        }
        if (CreditsScreenExtraLifeScreen2.activeInHierarchy == true)
        {
            CreditsScreenExtraLifeScreen2.SetActive(false);
        }
        if (CreditsScreenExtraLifeScreen3.activeInHierarchy == true)
        {
            CreditsScreenExtraLifeScreen3.SetActive(false);
        }
        if (CreditsScreenExtraLifeScreen4.activeInHierarchy == true)
        {
            CreditsScreenExtraLifeScreen4.SetActive(false);
        }
    }

    /// <summary>
    /// Hides the sessions screen. Because it is a single-object method, it can be called on its own
    /// to hide just that screen without touching the lobby or menu.
    /// </summary>
    private void DeactivateGameSessionsScreens()
    {
        if (GameSessionsScreen.activeInHierarchy == true)
        {
            GameSessionsScreen.SetActive(false);
        }
    }

    /// <summary>
    /// Hides lobby screens 1 through 12. Each is tested separately, so this works whichever lobby
    /// page, or several pages, happened to be active.
    /// </summary>
    private void DeactivateGameLobbyScreens()
    {
        if (GameLobbyScreen1.activeInHierarchy == true)
        {
            GameLobbyScreen1.SetActive(false);
        }
        if (GameLobbyScreen2.activeInHierarchy == true)
        {
            GameLobbyScreen2.SetActive(false);
        }
        if (GameLobbyScreen3.activeInHierarchy == true)
        {
            GameLobbyScreen3.SetActive(false);
        }
        if (GameLobbyScreen4.activeInHierarchy == true)
        {
            GameLobbyScreen4.SetActive(false);
        }
        if (GameLobbyScreen5.activeInHierarchy == true)
        {
            GameLobbyScreen5.SetActive(false);
        }
        if (GameLobbyScreen6.activeInHierarchy == true)
        {
            GameLobbyScreen6.SetActive(false);
        }
        if (GameLobbyScreen7.activeInHierarchy == true)
        {
            GameLobbyScreen7.SetActive(false);
        }
        if (GameLobbyScreen8.activeInHierarchy == true)
        {
            GameLobbyScreen8.SetActive(false);
        }
        if (GameLobbyScreen9.activeInHierarchy == true)
        {
            GameLobbyScreen9.SetActive(false);
        }
        if (GameLobbyScreen10.activeInHierarchy == true)
        {
            GameLobbyScreen10.SetActive(false);
        }
        if (GameLobbyScreen11.activeInHierarchy == true)
        {
            GameLobbyScreen11.SetActive(false);
        }
        if (GameLobbyScreen12.activeInHierarchy == true)
        {
            GameLobbyScreen12.SetActive(false);
        }
    }

    /// <summary>
    /// Hides the screen object for a failed internet connection, and does nothing when it is
    /// already off.
    /// </summary>
    private void DeactivateInternetFailedScreens()
    {
        if (InternetFailedScreen.activeInHierarchy == true)
        {
            InternetFailedScreen.SetActive(false);
        }
    }

    /// <summary>
    /// Hides 33 cutscene objects: two controls screens, the demo-end screen, sixteen story endings,
    /// the story screens for games 1 to 4, and one user-note screen. None of them is switched back
    /// on here.
    /// </summary>
    private void DeactivateGameCutscenes()
    {
        if (GameCutsceneControlsScreen3.activeInHierarchy == true)
        {
            GameCutsceneControlsScreen3.SetActive(false);
        }
        if (GameCutsceneControlsScreen6.activeInHierarchy == true)
        {
            GameCutsceneControlsScreen6.SetActive(false);
        }
        if (GameCutsceneDemoEndScreen.activeInHierarchy == true)
        {
            GameCutsceneDemoEndScreen.SetActive(false);
        }
        // The sixteen ending screens are checked one by one, so any subset left on is turned off,
        // not just a single ending.
        if (GameCutsceneStoryEnding1.activeInHierarchy == true)
        {
            GameCutsceneStoryEnding1.SetActive(false);
        }
        if (GameCutsceneStoryEnding2.activeInHierarchy == true)
        {
            GameCutsceneStoryEnding2.SetActive(false);
        }
        if (GameCutsceneStoryEnding3.activeInHierarchy == true)
        {
            GameCutsceneStoryEnding3.SetActive(false);
        }
        if (GameCutsceneStoryEnding4.activeInHierarchy == true)
        {
            GameCutsceneStoryEnding4.SetActive(false);
        }
        if (GameCutsceneStoryEnding5.activeInHierarchy == true)
        {
            GameCutsceneStoryEnding5.SetActive(false);
        }
        if (GameCutsceneStoryEnding6.activeInHierarchy == true)
        {
            GameCutsceneStoryEnding6.SetActive(false);
        }
        if (GameCutsceneStoryEnding7.activeInHierarchy == true)
        {
            GameCutsceneStoryEnding7.SetActive(false);
        }
        if (GameCutsceneStoryEnding8.activeInHierarchy == true)
        {
            GameCutsceneStoryEnding8.SetActive(false);
        }
        if (GameCutsceneStoryEnding9.activeInHierarchy == true)
        {
            GameCutsceneStoryEnding9.SetActive(false);
        }
        if (GameCutsceneStoryEnding10.activeInHierarchy == true)
        {
            GameCutsceneStoryEnding10.SetActive(false);
        }
        if (GameCutsceneStoryEnding11.activeInHierarchy == true)
        {
            GameCutsceneStoryEnding11.SetActive(false);
        }
        if (GameCutsceneStoryEnding12.activeInHierarchy == true)
        {
            GameCutsceneStoryEnding12.SetActive(false);
        }
        if (GameCutsceneStoryEnding13.activeInHierarchy == true)
        {
            GameCutsceneStoryEnding13.SetActive(false);
        }
        if (GameCutsceneStoryEnding14.activeInHierarchy == true)
        {
            GameCutsceneStoryEnding14.SetActive(false);
        }
        if (GameCutsceneStoryEnding15.activeInHierarchy == true)
        {
            GameCutsceneStoryEnding15.SetActive(false);
        }
        if (GameCutsceneStoryEnding16.activeInHierarchy == true)
        {
            GameCutsceneStoryEnding16.SetActive(false);
        }
        // Game 1 has three parts and a rules screen, while games 2 to 4 each have rules, win and
        // lose screens. All of them are cleared here, whichever game ran last.
        if (GameCutsceneStoryGame1Part1.activeInHierarchy == true)
        {
            GameCutsceneStoryGame1Part1.SetActive(false);
        }
        if (GameCutsceneStoryGame1Part2.activeInHierarchy == true)
        {
            GameCutsceneStoryGame1Part2.SetActive(false);
        }
        if (GameCutsceneStoryGame1Part3.activeInHierarchy == true)
        {
            GameCutsceneStoryGame1Part3.SetActive(false);
        }
        if (GameCutsceneStoryGame1Rules.activeInHierarchy == true)
        {
            GameCutsceneStoryGame1Rules.SetActive(false);
        }
        if (GameCutsceneStoryGame2Lose.activeInHierarchy == true)
        {
            GameCutsceneStoryGame2Lose.SetActive(false);
        }
        if (GameCutsceneStoryGame2Rules.activeInHierarchy == true)
        {
            GameCutsceneStoryGame2Rules.SetActive(false);
        }
        if (GameCutsceneStoryGame2Win.activeInHierarchy == true)
        {
            GameCutsceneStoryGame2Win.SetActive(false);
        }
        if (GameCutsceneStoryGame3Lose.activeInHierarchy == true)
        {
            GameCutsceneStoryGame3Lose.SetActive(false);
        }
        if (GameCutsceneStoryGame3Rules.activeInHierarchy == true)
        {
            GameCutsceneStoryGame3Rules.SetActive(false);
        }
        if (GameCutsceneStoryGame3Win.activeInHierarchy == true)
        {
            GameCutsceneStoryGame3Win.SetActive(false);
        }
        if (GameCutsceneStoryGame4Lose.activeInHierarchy == true)
        {
            GameCutsceneStoryGame4Lose.SetActive(false);
        }
        if (GameCutsceneStoryGame4Rules.activeInHierarchy == true)
        {
            GameCutsceneStoryGame4Rules.SetActive(false);
        }
        if (GameCutsceneStoryGame4Win.activeInHierarchy == true)
        {
            GameCutsceneStoryGame4Win.SetActive(false);
        }
        // Last object in the cutscene group. A new cutscene object needs its own check in this
        // method to be cleared by DeactivateAllUnityGameObjects.
        if (GameCutsceneStoryUserNote1.activeInHierarchy == true)
        {
            GameCutsceneStoryUserNote1.SetActive(false);
        }
    }

    /// <summary>
    /// Hides the single background object.
    /// </summary>
    private void DeactivateBackgrounds()
    {
        if (Background.activeInHierarchy == true)
        {
            Background.SetActive(false);
        }
    }

    /// <summary>
    /// Hides all nine colour variants of ball 1: white, four single colours and four two-colour
    /// mixes. Checking every variant means the caller does not need to know which one was chosen
    /// when the ball was shown.
    /// </summary>
    private void DeactivateBall1()
    {
        if (Ball1White.activeInHierarchy == true)
        {
            Ball1White.SetActive(false);
        }
        if (Ball1BlueAndRed.activeInHierarchy == true)
        {
            Ball1BlueAndRed.SetActive(false);
        }
        if (Ball1BlueAndYellow.activeInHierarchy == true)
        {
            Ball1BlueAndYellow.SetActive(false);
        }
        if (Ball1Blue.activeInHierarchy == true)
        {
            Ball1Blue.SetActive(false);
        }
        if (Ball1GreenAndRed.activeInHierarchy == true)
        {
            Ball1GreenAndRed.SetActive(false);
        }
        if (Ball1GreenAndYellow.activeInHierarchy == true)
        {
            Ball1GreenAndYellow.SetActive(false);
        }
        if (Ball1Green.activeInHierarchy == true)
        {
            Ball1Green.SetActive(false);
        }
        if (Ball1Red.activeInHierarchy == true)
        {
            Ball1Red.SetActive(false);
        }
        if (Ball1Yellow.activeInHierarchy == true)
        {
            Ball1Yellow.SetActive(false);
        }
    }

    /// <summary>
    /// Same nine colour variants for ball 2. A new variant field has to be added here for
    /// DeactivateAllUnityGameObjects to hide it.
    /// </summary>
    private void DeactivateBall2()
    {
        if (Ball2White.activeInHierarchy == true)
        {
            Ball2White.SetActive(false);
        }
        if (Ball2BlueAndRed.activeInHierarchy == true)
        {
            Ball2BlueAndRed.SetActive(false);
        }
        if (Ball2BlueAndYellow.activeInHierarchy == true)
        {
            Ball2BlueAndYellow.SetActive(false);
        }
        if (Ball2Blue.activeInHierarchy == true)
        {
            Ball2Blue.SetActive(false);
        }
        if (Ball2GreenAndRed.activeInHierarchy == true)
        {
            Ball2GreenAndRed.SetActive(false);
        }
        if (Ball2GreenAndYellow.activeInHierarchy == true)
        {
            Ball2GreenAndYellow.SetActive(false);
        }
        if (Ball2Green.activeInHierarchy == true)
        {
            Ball2Green.SetActive(false);
        }
        if (Ball2Red.activeInHierarchy == true)
        {
            Ball2Red.SetActive(false);
        }
        if (Ball2Yellow.activeInHierarchy == true)
        {
            Ball2Yellow.SetActive(false);
        }
    }

    /// <summary>
    /// Paddle 1 has a white and a green object, and both are checked because either may be the one
    /// shown.
    /// </summary>
    private void DeactivatePaddle1()
    {
        if (Paddle1White.activeInHierarchy == true)
        {
            Paddle1White.SetActive(false);
        }
        if (Paddle1Green.activeInHierarchy == true)
        {
            Paddle1Green.SetActive(false);
        }
    }

    /// <summary>
    /// Paddle 2 has a white and a blue object, and both are checked.
    /// </summary>
    private void DeactivatePaddle2()
    {
        if (Paddle2White.activeInHierarchy == true)
        {
            Paddle2White.SetActive(false);
        }
        if (Paddle2Blue.activeInHierarchy == true)
        {
            Paddle2Blue.SetActive(false);
        }
    }

    /// <summary>
    /// Paddles 3 and 4 each have one object handled here: yellow for paddle 3 and red for paddle 4.
    /// </summary>
    private void DeactivatePaddle3()
    {
        if (Paddle3Yellow.activeInHierarchy == true)
        {
            Paddle3Yellow.SetActive(false);
        }
    }

    private void DeactivatePaddle4()
    {
        if (Paddle4Red.activeInHierarchy == true)
        {
            Paddle4Red.SetActive(false);
        }
    }

    /// <summary>
    /// Small paddles have one colour object per slot: green for slots 1 and 3, blue for slots 2 and
    /// 4.
    /// </summary>
    private void DeactivateSmallPaddle1()
    {
        if (SmallPaddle1Green.activeInHierarchy == true)
        {
            SmallPaddle1Green.SetActive(false);
        }
    }

    private void DeactivateSmallPaddle2()
    {
        if (SmallPaddle2Blue.activeInHierarchy == true)
        {
            SmallPaddle2Blue.SetActive(false);
        }
    }

    private void DeactivateSmallPaddle3()
    {
        if (SmallPaddle3Green.activeInHierarchy == true)
        {
            SmallPaddle3Green.SetActive(false);
        }
    }

    private void DeactivateSmallPaddle4()
    {
        if (SmallPaddle4Blue.activeInHierarchy == true)
        {
            SmallPaddle4Blue.SetActive(false);
        }
    }

    /// <summary>
    /// Hides player 1's 31 score objects, covering values 0 through 30. Each is checked on its own,
    /// so any combination left on is cleared.
    /// </summary>
    private void DeactivateScore1()
    {
        if (Score1Of0.activeInHierarchy == true)
        {
            Score1Of0.SetActive(false);
        }
        if (Score1Of1.activeInHierarchy == true)
        {
            Score1Of1.SetActive(false);
        }
        if (Score1Of2.activeInHierarchy == true)
        {
            Score1Of2.SetActive(false);
        }
        if (Score1Of3.activeInHierarchy == true)
        {
            Score1Of3.SetActive(false);
        }
        if (Score1Of4.activeInHierarchy == true)
        {
            Score1Of4.SetActive(false);
        }
        if (Score1Of5.activeInHierarchy == true)
        {
            Score1Of5.SetActive(false);
        }
        if (Score1Of6.activeInHierarchy == true)
        {
            Score1Of6.SetActive(false);
        }
        if (Score1Of7.activeInHierarchy == true)
        {
            Score1Of7.SetActive(false);
        }
        if (Score1Of8.activeInHierarchy == true)
        {
            Score1Of8.SetActive(false);
        }
        if (Score1Of9.activeInHierarchy == true)
        {
            Score1Of9.SetActive(false);
        }
        if (Score1Of10.activeInHierarchy == true)
        {
            Score1Of10.SetActive(false);
        }
        if (Score1Of11.activeInHierarchy == true)
        {
            Score1Of11.SetActive(false);
        }
        if (Score1Of12.activeInHierarchy == true)
        {
            Score1Of12.SetActive(false);
        }
        if (Score1Of13.activeInHierarchy == true)
        {
            Score1Of13.SetActive(false);
        }
        if (Score1Of14.activeInHierarchy == true)
        {
            Score1Of14.SetActive(false);
        }
        if (Score1Of15.activeInHierarchy == true)
        {
            Score1Of15.SetActive(false);
        }
        if (Score1Of16.activeInHierarchy == true)
        {
            Score1Of16.SetActive(false);
        }
        if (Score1Of17.activeInHierarchy == true)
        {
            Score1Of17.SetActive(false);
        }
        if (Score1Of18.activeInHierarchy == true)
        {
            Score1Of18.SetActive(false);
        }
        if (Score1Of19.activeInHierarchy == true)
        {
            Score1Of19.SetActive(false);
        }
        if (Score1Of20.activeInHierarchy == true)
        {
            Score1Of20.SetActive(false);
        }
        if (Score1Of21.activeInHierarchy == true)
        {
            Score1Of21.SetActive(false);
        }
        if (Score1Of22.activeInHierarchy == true)
        {
            Score1Of22.SetActive(false);
        }
        if (Score1Of23.activeInHierarchy == true)
        {
            Score1Of23.SetActive(false);
        }
        if (Score1Of24.activeInHierarchy == true)
        {
            Score1Of24.SetActive(false);
        }
        if (Score1Of25.activeInHierarchy == true)
        {
            Score1Of25.SetActive(false);
        }
        if (Score1Of26.activeInHierarchy == true)
        {
            Score1Of26.SetActive(false);
        }
        if (Score1Of27.activeInHierarchy == true)
        {
            Score1Of27.SetActive(false);
        }
        if (Score1Of28.activeInHierarchy == true)
        {
            Score1Of28.SetActive(false);
        }
        if (Score1Of29.activeInHierarchy == true)
        {
            Score1Of29.SetActive(false);
        }
        if (Score1Of30.activeInHierarchy == true)
        {
            Score1Of30.SetActive(false);
        }
    }

    /// <summary>
    /// Hides all 31 of player 2's score objects, 0 through 30. It is the first step of
    /// ChangeScore2, which then switches one back on. Because it also clears values 11 to 30,
    /// setting classic_pong_gm away from 0 while a high score is shown hides that score on the next
    /// raised-flag redraw.
    /// </summary>
    private void DeactivateScore2()
    {
        if (Score2Of0.activeInHierarchy == true)
        {
            Score2Of0.SetActive(false);
        }
        if (Score2Of1.activeInHierarchy == true)
        {
            Score2Of1.SetActive(false);
        }
        if (Score2Of2.activeInHierarchy == true)
        {
            Score2Of2.SetActive(false);
        }
        if (Score2Of3.activeInHierarchy == true)
        {
            Score2Of3.SetActive(false);
        }
        if (Score2Of4.activeInHierarchy == true)
        {
            Score2Of4.SetActive(false);
        }
        if (Score2Of5.activeInHierarchy == true)
        {
            Score2Of5.SetActive(false);
        }
        if (Score2Of6.activeInHierarchy == true)
        {
            Score2Of6.SetActive(false);
        }
        if (Score2Of7.activeInHierarchy == true)
        {
            Score2Of7.SetActive(false);
        }
        if (Score2Of8.activeInHierarchy == true)
        {
            Score2Of8.SetActive(false);
        }
        if (Score2Of9.activeInHierarchy == true)
        {
            Score2Of9.SetActive(false);
        }
        if (Score2Of10.activeInHierarchy == true)
        {
            Score2Of10.SetActive(false);
        }
        if (Score2Of11.activeInHierarchy == true)
        {
            Score2Of11.SetActive(false);
        }
        if (Score2Of12.activeInHierarchy == true)
        {
            Score2Of12.SetActive(false);
        }
        if (Score2Of13.activeInHierarchy == true)
        {
            Score2Of13.SetActive(false);
        }
        if (Score2Of14.activeInHierarchy == true)
        {
            Score2Of14.SetActive(false);
        }
        if (Score2Of15.activeInHierarchy == true)
        {
            Score2Of15.SetActive(false);
        }
        if (Score2Of16.activeInHierarchy == true)
        {
            Score2Of16.SetActive(false);
        }
        if (Score2Of17.activeInHierarchy == true)
        {
            Score2Of17.SetActive(false);
        }
        if (Score2Of18.activeInHierarchy == true)
        {
            Score2Of18.SetActive(false);
        }
        if (Score2Of19.activeInHierarchy == true)
        {
            Score2Of19.SetActive(false);
        }
        if (Score2Of20.activeInHierarchy == true)
        {
            Score2Of20.SetActive(false);
        }
        if (Score2Of21.activeInHierarchy == true)
        {
            Score2Of21.SetActive(false);
        }
        if (Score2Of22.activeInHierarchy == true)
        {
            Score2Of22.SetActive(false);
        }
        if (Score2Of23.activeInHierarchy == true)
        {
            Score2Of23.SetActive(false);
        }
        if (Score2Of24.activeInHierarchy == true)
        {
            Score2Of24.SetActive(false);
        }
        if (Score2Of25.activeInHierarchy == true)
        {
            Score2Of25.SetActive(false);
        }
        if (Score2Of26.activeInHierarchy == true)
        {
            Score2Of26.SetActive(false);
        }
        if (Score2Of27.activeInHierarchy == true)
        {
            Score2Of27.SetActive(false);
        }
        if (Score2Of28.activeInHierarchy == true)
        {
            Score2Of28.SetActive(false);
        }
        if (Score2Of29.activeInHierarchy == true)
        {
            Score2Of29.SetActive(false);
        }
        if (Score2Of30.activeInHierarchy == true)
        {
            Score2Of30.SetActive(false);
        }
    }

    /// <summary>
    /// Hides player 3's 31 score objects, 0 through 30. It runs at the start of ChangeScore3 and
    /// also from DeactivateAllUnityGameObjects.
    /// </summary>
    private void DeactivateScore3()
    {
        if (Score3Of0.activeInHierarchy == true)
        {
            Score3Of0.SetActive(false);
        }
        if (Score3Of1.activeInHierarchy == true)
        {
            Score3Of1.SetActive(false);
        }
        if (Score3Of2.activeInHierarchy == true)
        {
            Score3Of2.SetActive(false);
        }
        if (Score3Of3.activeInHierarchy == true)
        {
            Score3Of3.SetActive(false);
        }
        if (Score3Of4.activeInHierarchy == true)
        {
            Score3Of4.SetActive(false);
        }
        if (Score3Of5.activeInHierarchy == true)
        {
            Score3Of5.SetActive(false);
        }
        if (Score3Of6.activeInHierarchy == true)
        {
            Score3Of6.SetActive(false);
        }
        if (Score3Of7.activeInHierarchy == true)
        {
            Score3Of7.SetActive(false);
        }
        if (Score3Of8.activeInHierarchy == true)
        {
            Score3Of8.SetActive(false);
        }
        if (Score3Of9.activeInHierarchy == true)
        {
            Score3Of9.SetActive(false);
        }
        if (Score3Of10.activeInHierarchy == true)
        {
            Score3Of10.SetActive(false);
        }
        if (Score3Of11.activeInHierarchy == true)
        {
            Score3Of11.SetActive(false);
        }
        if (Score3Of12.activeInHierarchy == true)
        {
            Score3Of12.SetActive(false);
        }
        if (Score3Of13.activeInHierarchy == true)
        {
            Score3Of13.SetActive(false);
        }
        if (Score3Of14.activeInHierarchy == true)
        {
            Score3Of14.SetActive(false);
        }
        if (Score3Of15.activeInHierarchy == true)
        {
            Score3Of15.SetActive(false);
        }
        if (Score3Of16.activeInHierarchy == true)
        {
            Score3Of16.SetActive(false);
        }
        if (Score3Of17.activeInHierarchy == true)
        {
            Score3Of17.SetActive(false);
        }
        if (Score3Of18.activeInHierarchy == true)
        {
            Score3Of18.SetActive(false);
        }
        if (Score3Of19.activeInHierarchy == true)
        {
            Score3Of19.SetActive(false);
        }
        if (Score3Of20.activeInHierarchy == true)
        {
            Score3Of20.SetActive(false);
        }
        if (Score3Of21.activeInHierarchy == true)
        {
            Score3Of21.SetActive(false);
        }
        if (Score3Of22.activeInHierarchy == true)
        {
            Score3Of22.SetActive(false);
        }
        if (Score3Of23.activeInHierarchy == true)
        {
            Score3Of23.SetActive(false);
        }
        if (Score3Of24.activeInHierarchy == true)
        {
            Score3Of24.SetActive(false);
        }
        if (Score3Of25.activeInHierarchy == true)
        {
            Score3Of25.SetActive(false);
        }
        if (Score3Of26.activeInHierarchy == true)
        {
            Score3Of26.SetActive(false);
        }
        if (Score3Of27.activeInHierarchy == true)
        {
            Score3Of27.SetActive(false);
        }
        if (Score3Of28.activeInHierarchy == true)
        {
            Score3Of28.SetActive(false);
        }
        if (Score3Of29.activeInHierarchy == true)
        {
            Score3Of29.SetActive(false);
        }
        // Highest value in the set. A score above 30 has no object here and none in ChangeScore3.
        if (Score3Of30.activeInHierarchy == true)
        {
            Score3Of30.SetActive(false);
        }
    }
}
