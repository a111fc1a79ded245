/*
 * Runs the offline pause menu, tears down a match when players quit or leave it, and moves the two
 * balls by one step per call, all as part of a Unity MonoBehaviour split over several partial
 * class files. The pause routine reads keyboard and controller input and keeps its own state in
 * paused, pause_screen and three press latches, which let one physical press act only once. From
 * the pause menu, Continue clears the pause and Quit calls QuitTheGameMode, which resets timers,
 * mode flags and sound references and hides every gameplay object through the Deactivate helpers.
 * LeaveTheGameMode does the same teardown and also picks a cutscene, leaves the session and
 * updates stats and achievements. Both ball routines do nothing while paused is true, so pausing
 * freezes the balls.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Dual_Pong_PC : MonoBehaviour {
    /// <summary>
    /// Hides all 31 score objects for the fourth score, Score4Of0 through Score4Of30, one by one.
    /// Because each test uses activeInHierarchy, an object whose parent is already inactive is
    /// skipped, so its own active flag stays on and it shows again if that parent is turned back
    /// on. Running it when everything is already hidden changes nothing.
    /// </summary>
    private void DeactivateScore4 () {
        if (Score4Of0.activeInHierarchy) {
            Score4Of0.SetActive (false);
        }

        if (Score4Of1.activeInHierarchy) {
            Score4Of1.SetActive (false);
        }

        if (Score4Of2.activeInHierarchy) {
            Score4Of2.SetActive (false);
        }

        if (Score4Of3.activeInHierarchy) {
            Score4Of3.SetActive (false);
        }

        if (Score4Of4.activeInHierarchy) {
            Score4Of4.SetActive (false);
        }

        if (Score4Of5.activeInHierarchy) {
            Score4Of5.SetActive (false);
        }

        if (Score4Of6.activeInHierarchy) {
            Score4Of6.SetActive (false);
        }

        if (Score4Of7.activeInHierarchy) {
            Score4Of7.SetActive (false);
        }

        if (Score4Of8.activeInHierarchy) {
            Score4Of8.SetActive (false);
        }

        if (Score4Of9.activeInHierarchy) {
            Score4Of9.SetActive (false);
        }

        if (Score4Of10.activeInHierarchy) {
            Score4Of10.SetActive (false);
        }

        if (Score4Of11.activeInHierarchy) {
            Score4Of11.SetActive (false);
        }

        if (Score4Of12.activeInHierarchy) {
            Score4Of12.SetActive (false);
        }

        if (Score4Of13.activeInHierarchy) {
            Score4Of13.SetActive (false);
        }

        if (Score4Of14.activeInHierarchy) {
            Score4Of14.SetActive (false);
        }

        if (Score4Of15.activeInHierarchy) {
            Score4Of15.SetActive (false);
        }

        if (Score4Of16.activeInHierarchy) {
            Score4Of16.SetActive (false);
        }

        if (Score4Of17.activeInHierarchy) {
            Score4Of17.SetActive (false);
        }

        if (Score4Of18.activeInHierarchy) {
            Score4Of18.SetActive (false);
        }

        if (Score4Of19.activeInHierarchy) {
            Score4Of19.SetActive (false);
        }

        if (Score4Of20.activeInHierarchy) {
            Score4Of20.SetActive (false);
        }

        if (Score4Of21.activeInHierarchy) {
            Score4Of21.SetActive (false);
        }

        if (Score4Of22.activeInHierarchy) {
            Score4Of22.SetActive (false);
        }

        if (Score4Of23.activeInHierarchy) {
            Score4Of23.SetActive (false);
        }

        if (Score4Of24.activeInHierarchy) {
            Score4Of24.SetActive (false);
        }

        if (Score4Of25.activeInHierarchy) {
            Score4Of25.SetActive (false);
        }

        if (Score4Of26.activeInHierarchy) {
            Score4Of26.SetActive (false);
        }

        if (Score4Of27.activeInHierarchy) {
            Score4Of27.SetActive (false);
        }

        if (Score4Of28.activeInHierarchy) {
            Score4Of28.SetActive (false);
        }

        if (Score4Of29.activeInHierarchy) {
            Score4Of29.SetActive (false);
        }

        if (Score4Of30.activeInHierarchy) {
            Score4Of30.SetActive (false);
        }
    }

    /// <summary>
    /// Hides the 13 win, overtime and sudden-death banners. QuitTheGameMode and LeaveTheGameMode
    /// both call it, so no result text is left on screen after a match ends.
    /// </summary>
    private void DeactivateGameText () {
        if (GameTextCPU1Wins.activeInHierarchy) {
            GameTextCPU1Wins.SetActive (false);
        }

        if (GameTextCPU2Wins.activeInHierarchy) {
            GameTextCPU2Wins.SetActive (false);
        }

        if (GameTextCPU3Wins.activeInHierarchy) {
            GameTextCPU3Wins.SetActive (false);
        }

        if (GameTextCPU4Wins.activeInHierarchy) {
            GameTextCPU4Wins.SetActive (false);
        }

        if (GameTextCPUWins.activeInHierarchy) {
            GameTextCPUWins.SetActive (false);
        }

        if (GameTextOvertime.activeInHierarchy) {
            GameTextOvertime.SetActive (false);
        }

        if (GameTextP1Wins.activeInHierarchy) {
            GameTextP1Wins.SetActive (false);
        }

        if (GameTextP2Wins.activeInHierarchy) {
            GameTextP2Wins.SetActive (false);
        }

        if (GameTextP3Wins.activeInHierarchy) {
            GameTextP3Wins.SetActive (false);
        }

        if (GameTextP4Wins.activeInHierarchy) {
            GameTextP4Wins.SetActive (false);
        }

        if (GameTextSuddenDeath.activeInHierarchy) {
            GameTextSuddenDeath.SetActive (false);
        }

        if (GameTextTeam1Wins.activeInHierarchy) {
            GameTextTeam1Wins.SetActive (false);
        }

        if (GameTextTeam2Wins.activeInHierarchy) {
            GameTextTeam2Wins.SetActive (false);
        }
    }

    /// <summary>
    /// Hides both pause screens. The pause routine calls it just before it shows one screen, so at
    /// most one of the two is visible at a time. Continue and Quit call it as well.
    /// </summary>
    private void DeactivatePauseScreens () {
        if (PauseScreen1.activeInHierarchy) {
            PauseScreen1.SetActive (false);
        }

        if (PauseScreen2.activeInHierarchy) {
            PauseScreen2.SetActive (false);
        }
    }

    /// <summary>
    /// Hides the seven game menu option texts and the four game menu information texts, each under
    /// the same activeInHierarchy check as the other helpers.
    /// </summary>
    private void DeactivateGameMenuUIText () {
        if (GameMenuOption1UIText.activeInHierarchy) {
            GameMenuOption1UIText.SetActive (false);
        }

        if (GameMenuOption2UIText.activeInHierarchy) {
            GameMenuOption2UIText.SetActive (false);
        }

        if (GameMenuOption3UIText.activeInHierarchy) {
            GameMenuOption3UIText.SetActive (false);
        }

        if (GameMenuOption4UIText.activeInHierarchy) {
            GameMenuOption4UIText.SetActive (false);
        }

        if (GameMenuOption5UIText.activeInHierarchy) {
            GameMenuOption5UIText.SetActive (false);
        }

        if (GameMenuOption6UIText.activeInHierarchy) {
            GameMenuOption6UIText.SetActive (false);
        }

        if (GameMenuOption7UIText.activeInHierarchy) {
            GameMenuOption7UIText.SetActive (false);
        }

        if (GameMenuInformation1UIText.activeInHierarchy) {
            GameMenuInformation1UIText.SetActive (false);
        }

        if (GameMenuInformation2UIText.activeInHierarchy) {
            GameMenuInformation2UIText.SetActive (false);
        }

        if (GameMenuInformation3UIText.activeInHierarchy) {
            GameMenuInformation3UIText.SetActive (false);
        }

        if (GameMenuInformation4UIText.activeInHierarchy) {
            GameMenuInformation4UIText.SetActive (false);
        }
    }

    /// <summary>
    /// Hides the one session information text if it is active in the hierarchy.
    /// </summary>
    private void DeactivateGameSessionsUIText () {
        if (SessionInformationUIText.activeInHierarchy) {
            SessionInformationUIText.SetActive (false);
        }
    }

    /// <summary>
    /// Hides the four lobby information texts, checking each one on its own.
    /// </summary>
    private void DeactivateGameLobbyUIText () {
        if (LobbyInformation1UIText.activeInHierarchy) {
            LobbyInformation1UIText.SetActive (false);
        }

        if (LobbyInformation2UIText.activeInHierarchy) {
            LobbyInformation2UIText.SetActive (false);
        }

        if (LobbyInformation3UIText.activeInHierarchy) {
            LobbyInformation3UIText.SetActive (false);
        }

        if (LobbyInformation4UIText.activeInHierarchy) {
            LobbyInformation4UIText.SetActive (false);
        }
    }

    /// <summary>
    /// Holds the pause state. With paused false, any of five buttons pauses the game on screen 1.
    /// With paused true, pause_screen is 1 for Continue and 2 for Quit, vertical input swaps
    /// between them, and a confirm button carries out the chosen option. Input.GetButtonDown is
    /// true only in the frame a button goes down, and p1_button_presses, p1_up_presses and
    /// p1_down_presses are latches, so one press or push does one thing. None of it runs while
    /// online or after game_is_over is set.
    /// </summary>
    private void PausingAndUnpausingTheGame () {
        // Clears the button latch in any frame where none of the five pause buttons went down.
        // This check must run before the pause checks, so a fresh press finds the latch at 0 by
        // the next frame.
        if (paused == false && online == false && game_is_over == false && !Input.GetButtonDown (Keyboard_Space_Bar_Key) && !Input.GetButtonDown (Keyboard_Enter_Key) && !Input.GetButtonDown (Xbox_Start_Button_P1) && !Input.GetButtonDown (Xbox_Back_Button_P1) && !Input.GetButtonDown (Xbox_RB_Button_P1) && p1_button_presses != 0) {
            p1_button_presses = 0;
        }

        // Each of the five pause buttons pauses the game the same way. Once one has fired, paused
        // is true and the latch is 1, so the others fail in that call even if several buttons went
        // down in the same frame.
        if (paused == false && online == false && game_is_over == false && Input.GetButtonDown (Keyboard_Space_Bar_Key) && p1_button_presses < 1) {
            p1_button_presses = 1;
            pause_screen = 1;
            paused = true;
        }

        if (paused == false && online == false && game_is_over == false && Input.GetButtonDown (Keyboard_Enter_Key) && p1_button_presses < 1) {
            p1_button_presses = 1;
            pause_screen = 1;
            paused = true;
        }

        if (paused == false && online == false && game_is_over == false && Input.GetButtonDown (Xbox_Start_Button_P1) && p1_button_presses < 1) {
            p1_button_presses = 1;
            pause_screen = 1;
            paused = true;
        }

        if (paused == false && online == false && game_is_over == false && Input.GetButtonDown (Xbox_Back_Button_P1) && p1_button_presses < 1) {
            p1_button_presses = 1;
            pause_screen = 1;
            paused = true;
        }

        if (paused == false && online == false && game_is_over == false && Input.GetButtonDown (Xbox_RB_Button_P1) && p1_button_presses < 1) {
            p1_button_presses = 1;
            pause_screen = 1;
            paused = true;
        }

        // This block runs in the same call that set paused, so its checks must not act on the
        // press that paused the game.
        if (paused == true && online == false && game_is_over == false) {
            if (pause_screen == 1 && paused == true && online == false && game_is_over == false) {
                // Builds the screen only once, when it is not yet showing. Hiding both screens
                // first makes sure screen 2 is not left up under screen 1.
                if (PauseScreen1.activeInHierarchy == false) {
                    DeactivatePauseScreens ();
                    PauseScreen1.SetActive (true);
                    // The panel is moved to the fixed point (313, 156) only if it is somewhere
                    // else. Assigning a Vector2 to transform.position sets z to 0.
                    if (PauseScreenPosition.transform.position.x != 313 || PauseScreenPosition.transform.position.y != 156) {
                        PauseScreenPosition.transform.position = new Vector2 (313, 156);
                    }
                }

                // The up latch clears only when all three vertical axes read exactly 0. A stick
                // held slightly off centre keeps it set and blocks a second move.
                if (pause_screen == 1 && paused == true && online == false && game_is_over == false && Input.GetAxis (Keyboard_Vertical) == 0 && Input.GetAxis (Xbox_Vertical_LS_P1) == 0 && Input.GetAxis (Xbox_Vertical_Dpad_P1) == 0 && p1_up_presses != 0) {
                    p1_up_presses = 0;
                }

                // Up moves the cursor to Quit. After pause_screen becomes 2, the other screen 1
                // checks fail in this call, so one push moves the cursor only once.
                if (pause_screen == 1 && paused == true && online == false && game_is_over == false && Input.GetAxis (Keyboard_Vertical) > 0 && p1_up_presses < 1) { 
                    p1_up_presses = 1;
                    pause_screen = 2;
                } // After pressing "W" or the Up Arrow Key
                
                if (pause_screen == 1 && paused == true && online == false && game_is_over == false && Input.GetAxis (Xbox_Vertical_LS_P1) > 0 && p1_up_presses < 1) {
                    p1_up_presses = 1;
                    pause_screen = 2;
                } // After moving the "Left Stick" forward
                
                if (pause_screen == 1 && paused == true && online == false && game_is_over == false && Input.GetAxis (Xbox_Vertical_Dpad_P1) > 0 && p1_up_presses < 1) {
                    p1_up_presses = 1;
                    pause_screen = 2;
                } // After pressing "Up" on the "Dpad"
                
                // The down latch works the same way as the up latch and clears when all three axes
                // are at rest.
                if (pause_screen == 1 && paused == true && online == false && game_is_over == false && Input.GetAxis (Keyboard_Vertical) == 0 && Input.GetAxis (Xbox_Vertical_LS_P1) == 0 && Input.GetAxis (Xbox_Vertical_Dpad_P1) == 0 && p1_down_presses != 0) {
                    p1_down_presses = 0;
                }

                // With only two options, down also swaps to the other screen. From screen 1 both
                // up and down lead to Quit.
                if (pause_screen == 1 && paused == true && online == false && game_is_over == false && Input.GetAxis (Keyboard_Vertical) < 0 && p1_down_presses < 1) {
                    p1_down_presses = 1;
                    pause_screen = 2;
                } // After pressing "S" or the Down Arrow Key
                
                if (pause_screen == 1 && paused == true && online == false && game_is_over == false && Input.GetAxis (Xbox_Vertical_LS_P1) < 0 && p1_down_presses < 1) {
                    p1_down_presses = 1;
                    pause_screen = 2;
                } // After moving the "Left Stick" backward
                
                if (pause_screen == 1 && paused == true && online == false && game_is_over == false && Input.GetAxis (Xbox_Vertical_Dpad_P1) < 0 && p1_down_presses < 1) {
                    p1_down_presses = 1;
                    pause_screen = 2;
                } // After pressing "Down" on the "Dpad"

                // Clears the button latch in a frame with no confirm button down. This list adds A
                // and LB, which the unpaused reset does not include.
                if (pause_screen == 1 && paused == true && online == false && game_is_over == false && !Input.GetButtonDown (Keyboard_Space_Bar_Key) && !Input.GetButtonDown (Keyboard_Enter_Key) && !Input.GetButtonDown (Xbox_Start_Button_P1) && !Input.GetButtonDown (Xbox_A_Button_P1) && !Input.GetButtonDown (Xbox_Back_Button_P1) && !Input.GetButtonDown (Xbox_RB_Button_P1) && !Input.GetButtonDown (Xbox_LB_Button_P1) && p1_button_presses != 0) {
                    p1_button_presses = 0;
                }

                // Continues the game. In the frame that paused the game, the pause press is still
                // down, so the latch stays at 1 and this check fails. For example, Space pauses
                // the game, the next frame clears the latch, and a second Space press continues.
                if (pause_screen == 1 && paused == true && online == false && game_is_over == false && Input.GetButtonDown (Keyboard_Space_Bar_Key) && p1_button_presses < 1) { 
                    ContinueTheGameMode ();
                } // After pressing "Spacebar"
                
                if (pause_screen == 1 && paused == true && online == false && game_is_over == false && Input.GetButtonDown (Keyboard_Enter_Key) && p1_button_presses < 1) { 
                    ContinueTheGameMode ();
                } // After pressing "Enter"
                
                if (pause_screen == 1 && paused == true && online == false && game_is_over == false && Input.GetButtonDown (Xbox_Start_Button_P1) && p1_button_presses < 1) { 
                    ContinueTheGameMode ();
                } // After pressing "Start"
                
                if (pause_screen == 1 && paused == true && online == false && game_is_over == false && Input.GetButtonDown (Xbox_A_Button_P1) && p1_button_presses < 1) { 
                    ContinueTheGameMode ();
                } // After pressing "A"
                
                if (pause_screen == 1 && paused == true && online == false && game_is_over == false && Input.GetButtonDown (Xbox_Back_Button_P1) && p1_button_presses < 1) { 
                    ContinueTheGameMode ();
                } // After pressing "Back"
                
                if (pause_screen == 1 && paused == true && online == false && game_is_over == false && Input.GetButtonDown (Xbox_RB_Button_P1) && p1_button_presses < 1) { 
                    ContinueTheGameMode ();
                } // After pressing "RB"
                
                if (pause_screen == 1 && paused == true && online == false && game_is_over == false && Input.GetButtonDown (Xbox_LB_Button_P1) && p1_button_presses < 1) { 
                    ContinueTheGameMode ();
                } // After pressing "LB"
            }

            // A switch from screen 1 happens earlier in this same call, so this block runs at once
            // after it. The up or down latch set by that push is still 1, so the same input cannot
            // flip the cursor back to screen 1.
            if (pause_screen == 2 && paused == true && online == false && game_is_over == false) {
                if (PauseScreen2.activeInHierarchy == false) {
                    DeactivatePauseScreens ();
                    PauseScreen2.SetActive (true);
                    if (PauseScreenPosition.transform.position.x != 313 || PauseScreenPosition.transform.position.y != 156) {
                        PauseScreenPosition.transform.position = new Vector2 (313, 156);
                    }
                }

                // Clears the up latch on screen 2 once all axes read exactly 0.
                if (pause_screen == 2 && paused == true && online == false && game_is_over == false && Input.GetAxis (Keyboard_Vertical) == 0 && Input.GetAxis (Xbox_Vertical_LS_P1) == 0 && Input.GetAxis (Xbox_Vertical_Dpad_P1) == 0 && p1_up_presses != 0) {
                    p1_up_presses = 0;
                }

                // Up from Quit goes back to Continue. The screen 1 block has already run in this
                // call, so the change takes effect next frame.
                if (pause_screen == 2 && paused == true && online == false && game_is_over == false && Input.GetAxis (Keyboard_Vertical) > 0 && p1_up_presses < 1) { 
                    p1_up_presses = 1;
                    pause_screen = 1;
                } // After pressing "W" or the Up Arrow Key
                
                if (pause_screen == 2 && paused == true && online == false && game_is_over == false && Input.GetAxis (Xbox_Vertical_LS_P1) > 0 && p1_up_presses < 1) {
                    p1_up_presses = 1;
                    pause_screen = 1;
                } // After moving the "Left Stick" forward
                
                if (pause_screen == 2 && paused == true && online == false && game_is_over == false && Input.GetAxis (Xbox_Vertical_Dpad_P1) > 0 && p1_up_presses < 1) {
                    p1_up_presses = 1;
                    pause_screen = 1;
                } // After pressing "Up" on the "Dpad"
                
                // Clears the down latch on screen 2 when all axes are at rest.
                if (pause_screen == 2 && paused == true && online == false && game_is_over == false && Input.GetAxis (Keyboard_Vertical) == 0 && Input.GetAxis (Xbox_Vertical_LS_P1) == 0 && Input.GetAxis (Xbox_Vertical_Dpad_P1) == 0 && p1_down_presses != 0) {
                    p1_down_presses = 0;
                }

                // Down also returns to Continue, so either direction swaps between the two
                // options.
                if (pause_screen == 2 && paused == true && online == false && game_is_over == false && Input.GetAxis (Keyboard_Vertical) < 0 && p1_down_presses < 1) {
                    p1_down_presses = 1;
                    pause_screen = 1;
                } // After pressing "S" or the Down Arrow Key
                
                if (pause_screen == 2 && paused == true && online == false && game_is_over == false && Input.GetAxis (Xbox_Vertical_LS_P1) < 0 && p1_down_presses < 1) {
                    p1_down_presses = 1;
                    pause_screen = 1;
                } // After moving the "Left Stick" backward
                
                if (pause_screen == 2 && paused == true && online == false && game_is_over == false && Input.GetAxis (Xbox_Vertical_Dpad_P1) < 0 && p1_down_presses < 1) {
                    p1_down_presses = 1;
                    pause_screen = 1;
                } // After pressing "Down" on the "Dpad"

                // Clears the button latch on screen 2 when none of the seven confirm buttons went
                // down this frame.
                if (pause_screen == 2 && paused == true && online == false && game_is_over == false && !Input.GetButtonDown (Keyboard_Space_Bar_Key) && !Input.GetButtonDown (Keyboard_Enter_Key) && !Input.GetButtonDown (Xbox_Start_Button_P1) && !Input.GetButtonDown (Xbox_A_Button_P1) && !Input.GetButtonDown (Xbox_Back_Button_P1) && !Input.GetButtonDown (Xbox_RB_Button_P1) && !Input.GetButtonDown (Xbox_LB_Button_P1) && p1_button_presses != 0) {
                    p1_button_presses = 0;
                }

                // Any of the seven confirm buttons quits the match. QuitTheGameMode sets paused to
                // false, so once it has run, the later checks fail.
                if (pause_screen == 2 && paused == true && online == false && game_is_over == false && Input.GetButtonDown (Keyboard_Space_Bar_Key) && p1_button_presses < 1) { 
                    QuitTheGameMode ();
                } // After pressing "Spacebar"
                
                if (pause_screen == 2 && paused == true && online == false && game_is_over == false && Input.GetButtonDown (Keyboard_Enter_Key) && p1_button_presses < 1) { 
                    QuitTheGameMode ();
                } // After pressing "Enter"
                
                if (pause_screen == 2 && paused == true && online == false && game_is_over == false && Input.GetButtonDown (Xbox_Start_Button_P1) && p1_button_presses < 1) { 
                    QuitTheGameMode ();
                } // After pressing "Start"
                
                if (pause_screen == 2 && paused == true && online == false && game_is_over == false && Input.GetButtonDown (Xbox_A_Button_P1) && p1_button_presses < 1) { 
                    QuitTheGameMode ();
                } // After pressing "A"
                
                if (pause_screen == 2 && paused == true && online == false && game_is_over == false && Input.GetButtonDown (Xbox_Back_Button_P1) && p1_button_presses < 1) { 
                    QuitTheGameMode ();
                } // After pressing "Back"
                
                if (pause_screen == 2 && paused == true && online == false && game_is_over == false && Input.GetButtonDown (Xbox_RB_Button_P1) && p1_button_presses < 1) { 
                    QuitTheGameMode ();
                } // After pressing "RB"
                
                if (pause_screen == 2 && paused == true && online == false && game_is_over == false && Input.GetButtonDown (Xbox_LB_Button_P1) && p1_button_presses < 1) { 
                    QuitTheGameMode ();
                } // After pressing "LB"
            }
        }
    }

    /// <summary>
    /// Sets the latch to 1 so the same press does nothing more in this call, hides the pause
    /// screens and sets paused to false. The balls move again on their next call.
    /// </summary>
    private void ContinueTheGameMode () {
        p1_button_presses = 1;
        DeactivatePauseScreens ();
        paused = false;
    }

    /// <summary>
    /// Ends the match from the pause menu. It stops the music, resets the offense timers to their
    /// limit, clears story_gm, game_mode and the five sound references, hides all gameplay objects
    /// and zeroes every mode flag. Unlike LeaveTheGameMode, it picks no cutscene and does not touch
    /// the session, stats or achievements.
    /// </summary>
    private void QuitTheGameMode () {
        p1_button_presses = 1;
        StopMusic (stopGameMusic);

        // Both offense timers go back to ball_offense_time_limit. The test before each write has
        // the same effect as a plain assignment.
        if (ball_1_offense_timer != ball_offense_time_limit) {
            ball_1_offense_timer = ball_offense_time_limit;
        }

        if (ball_2_offense_timer != ball_offense_time_limit) {
            ball_2_offense_timer = ball_offense_time_limit;
        }

        // QuitTheGameMode clears story_gm, which LeaveTheGameMode does not.
        if (story_gm != 0) {
            story_gm = 0;
        }

        if (game_mode != 0) {
            game_mode = 0;
        }

        // The pause screens are hidden before the rest of the teardown.
        DeactivatePauseScreens ();

        // Clears all five sound references so none of them is carried into the next mode.
        if (sound1 != null) {
            sound1= null;
        }

        if (sound2 != null) {
            sound2 = null;
        }

        if (sound3 != null) {
            sound3 = null;
        }

        if (sound4 != null) {
            sound4 = null;
        }

        if (sound5 != null) {
            sound5 = null;
        }

        // Hides the balls, the full and small paddles for all four slots, all four score sets, the
        // banners and the backgrounds.
        DeactivateBall1 ();
        DeactivateBall2 ();
        DeactivatePaddle1 ();
        DeactivatePaddle2 ();
        DeactivatePaddle3 ();
        DeactivatePaddle4 ();
        DeactivateSmallPaddle1 ();
        DeactivateSmallPaddle2 ();
        DeactivateSmallPaddle3 ();
        DeactivateSmallPaddle4 ();
        DeactivateScore1 ();
        DeactivateScore2 ();
        DeactivateScore3 ();
        DeactivateScore4 ();
        DeactivateGameText ();
        DeactivateBackgrounds ();

        // Each mode flag is set to 0, so whichever mode was running is cleared.
        if (singles_gm != 0) {
            singles_gm = 0;
        }

        if (team_gm != 0) {
            team_gm = 0;
        }

        if (battle_gm != 0) {
            battle_gm = 0;
        }

        if (classic_pong_gm != 0) {
            classic_pong_gm = 0;
        }

        // Unpausing comes last, after everything has been hidden, and it stops further pause menu
        // checks in the calling routine.
        paused = false;
    }

    /// <summary>
    /// Ends a match without the pause menu. Besides the shared teardown, it picks the cutscene for
    /// the mode just played, clears sound_changed, leaves the session, updates the leaderboard and
    /// achievements and sets players_are_leaving_gameplay. It does not change paused.
    /// </summary>
    private void LeaveTheGameMode () {
        // The button latch is set only while players_are_leaving_gameplay is false. This method
        // sets that flag to true further down, so later calls, while it is still true, leave the
        // latch alone.
        if (p1_button_presses != 1 && players_are_leaving_gameplay == false) {
            p1_button_presses = 1;
        }

        StopMusic (stopGameMusic);

        if (ball_1_offense_timer != ball_offense_time_limit) {
            ball_1_offense_timer = ball_offense_time_limit;
        }

        if (ball_2_offense_timer != ball_offense_time_limit) {
            ball_2_offense_timer = ball_offense_time_limit;
        }

        // Picks the cutscene for the mode that was running: singles 7, team 9, battle 11 and
        // classic pong 13. For example, singles_gm = 1 gives game_cutscene = 7. If more than one
        // flag were 1, the last match would win. This must come before the mode flags are zeroed
        // at the end of the method.
        if (game_cutscene != 7 && singles_gm == 1) {
            game_cutscene = 7;
        }

        if (game_cutscene != 9 && team_gm == 1) {
            game_cutscene = 9;
        }

        if (game_cutscene != 11 && battle_gm == 1) {
            game_cutscene = 11;
        }

        if (game_cutscene != 13 && classic_pong_gm == 1) {
            game_cutscene = 13;
        }

        if (game_mode != 0) {
            game_mode = 0;
        }

        // sound_changed is set back to 0 here. QuitTheGameMode does not reset it.
        if (sound_changed != 0) {
            sound_changed = 0;
        }

        // Clears the five sound references, as QuitTheGameMode does.
        if (sound1 != null) {
            sound1= null;
        }

        if (sound2 != null) {
            sound2 = null;
        }

        if (sound3 != null) {
            sound3 = null;
        }

        if (sound4 != null) {
            sound4 = null;
        }

        if (sound5 != null) {
            sound5 = null;
        }

        // Runs the same hide sequence as QuitTheGameMode.
        DeactivateBall1 ();
        DeactivateBall2 ();
        DeactivatePaddle1 ();
        DeactivatePaddle2 ();
        DeactivatePaddle3 ();
        DeactivatePaddle4 ();
        DeactivateSmallPaddle1 ();
        DeactivateSmallPaddle2 ();
        DeactivateSmallPaddle3 ();
        DeactivateSmallPaddle4 ();
        DeactivateScore1 ();
        DeactivateScore2 ();
        DeactivateScore3 ();
        DeactivateScore4 ();
        DeactivateGameText ();
        DeactivateBackgrounds ();

        // Sets the leaving flag. Besides its use above, it stops later calls of this method from
        // touching the button latch.
        if (players_are_leaving_gameplay == false) {
            players_are_leaving_gameplay = true;
        }

        // Runs in a fixed order: leave the session, update leaderboard stats, clear game_is_over
        // and then update achievements. UpdateLeaderboardStats runs while game_is_over still has
        // its old value, and UpdateAchievements runs after it is cleared.
        AutoLeaveSession ();
        UpdateLeaderboardStats ();
        game_is_over = false;
        UpdateAchievements ();

        // The mode flags are zeroed last, after the cutscene choice that reads them.
        if (singles_gm != 0) {
            singles_gm = 0;
        }

        if (team_gm != 0) {
            team_gm = 0;
        }

        if (battle_gm != 0) {
            battle_gm = 0;
        }

        if (classic_pong_gm != 0) {
            classic_pong_gm = 0;
        }
    }

    /// <summary>
    /// Moves ball 1 once per call. left and up pick the sign: left true takes from X, and up true
    /// takes from Y. ball_1_horizontal and ball_1_vertical pick the pattern: both false moves on
    /// both axes, horizontal alone moves only X, and vertical alone moves only Y. With both true,
    /// no branch matches and the ball does not move. Every step is divided by speed_modifier, so
    /// larger values slow the ball.
    /// </summary>
    private void Ball1Physics () {
        // Basic movement if both bool variables are off.
        if (left == true && ball_1_horizontal == false && ball_1_vertical == false && paused == false) {
            // Base diagonal step. X and Y each change by 6 / speed_modifier. For example,
            // speed_modifier = 2 moves the ball 3 units along each axis.
            Ball1XPosition -= 6 / speed_modifier;
        }

        if (up == true && ball_1_horizontal == false && ball_1_vertical == false && paused == false) {
            Ball1YPosition -= 6 / speed_modifier;
        }

        if (left == false && ball_1_horizontal == false && ball_1_vertical == false && paused == false) {
            Ball1XPosition += 6 / speed_modifier;
        }

        if (up == false && ball_1_horizontal == false && ball_1_vertical == false && paused == false) {
            Ball1YPosition += 6 / speed_modifier;
        }

        // The ball after it has bounced off the left or right side of its paddle.
        if (left == true && ball_1_horizontal == true && ball_1_vertical == false && paused == false) {
            // After a side bounce, only X moves, at 12 / speed_modifier. The Y branches all need
            // horizontal false, so the ball moves flat.
            Ball1XPosition -= 12 / speed_modifier;
        }

        if (left == false && ball_1_horizontal == true && ball_1_vertical == false && paused == false) {
            Ball1XPosition += 12 / speed_modifier;
        }

        // The ball after it has bounced off either the top or bottom side of its paddle.
        if (up == true && ball_1_horizontal == false && ball_1_vertical == true && paused == false) {
            // After a top or bottom bounce, only Y moves, at 8 / speed_modifier.
            Ball1YPosition -= 8 / speed_modifier;
        }

        if (up == false && ball_1_horizontal == false && ball_1_vertical == true && paused == false) {
            Ball1YPosition += 8 / speed_modifier;
        }

        // Advanced movements after a ball has it's speed increased.
        if (left == true && ball_1_horizontal == false && ball_1_vertical == false && ball_1_spedup == true && paused == false) {
            // The sped-up branches add to the base branches, because their conditions include the
            // base conditions. The sped-up diagonal step is 6 + 8 = 14 per axis, or 7 each with
            // speed_modifier = 2.
            Ball1XPosition -= 8 / speed_modifier;
        }

        if (up == true && ball_1_horizontal == false && ball_1_vertical == false && ball_1_spedup == true && paused == false) {
            Ball1YPosition -= 8 / speed_modifier;
        }

        if (left == false && ball_1_horizontal == false && ball_1_vertical == false && ball_1_spedup == true && paused == false) {
            Ball1XPosition += 8 / speed_modifier;
        }

        if (up == false && ball_1_horizontal == false && ball_1_vertical == false && ball_1_spedup == true && paused == false) {
            Ball1YPosition += 8 / speed_modifier;
        }

        // Sped-up horizontal motion adds 16 to the base 12, giving 28, or 14 with speed_modifier =
        // 2.
        if (left == true && ball_1_horizontal == true && ball_1_vertical == false && ball_1_spedup == true && paused == false) {
            Ball1XPosition -= 16 / speed_modifier;
        }

        if (left == false && ball_1_horizontal == true && ball_1_vertical == false && ball_1_spedup == true && paused == false) {
            Ball1XPosition += 16 / speed_modifier;
        }

        // Sped-up vertical motion adds 12 to the base 8, giving 20, or 10 with speed_modifier = 2.
        if (up == true && ball_1_horizontal == false && ball_1_vertical == true && ball_1_spedup == true && paused == false) {
            Ball1YPosition -= 12 / speed_modifier;
        }

        if (up == false && ball_1_horizontal == false && ball_1_vertical == true && ball_1_spedup == true && paused == false) {
            Ball1YPosition += 12 / speed_modifier;
        }
    }

    /// <summary>
    /// Moves ball 2 the same way as ball 1, with the same step sizes. It reads right and down
    /// instead of left and up, and the signs are reversed: right true adds to X and down true adds
    /// to Y. Its own horizontal, vertical and spedup flags pick the pattern, with both bounce flags
    /// true again leaving it in place.
    /// </summary>
    private void Ball2Physics () {
        // Basic movement if both "bool" variables are off.
        if (right == true && ball_2_horizontal == false && ball_2_vertical == false && paused == false) {
            // Base diagonal step of 6 / speed_modifier on each axis, for example 3 with
            // speed_modifier = 2.
            Ball2XPosition += 6 / speed_modifier;
        }

        if (down == true && ball_2_horizontal == false && ball_2_vertical == false && paused == false) {
            Ball2YPosition += 6 / speed_modifier;
        }

        if (right == false && ball_2_horizontal == false && ball_2_vertical == false && paused == false) {
            Ball2XPosition -= 6 / speed_modifier;
        }

        if (down == false && ball_2_horizontal == false && ball_2_vertical == false && paused == false) {
            Ball2YPosition -= 6 / speed_modifier;
        }

        // The ball after it has bounced off either the left or right side of it's paddle.
        if (right == true && ball_2_horizontal == true && ball_2_vertical == false && paused == false) {
            // After a side bounce, only X changes, at 12 / speed_modifier.
            Ball2XPosition += 12 / speed_modifier;
        }

        if (right == false && ball_2_horizontal == true && ball_2_vertical == false && paused == false) {
            Ball2XPosition -= 12 / speed_modifier;
        }

        // The ball after it has bounced off either the top or bottom side of it's paddle.
        if (down == true && ball_2_horizontal == false && ball_2_vertical == true && paused == false) {
            // After a top or bottom bounce, only Y changes, at 8 / speed_modifier.
            Ball2YPosition += 8 / speed_modifier;
        }

        if (down == false && ball_2_horizontal == false && ball_2_vertical == true && paused == false) {
            Ball2YPosition -= 8 / speed_modifier;
        }

        // Advanced movements after a ball has it's speed increased.
        if (right == true && ball_2_horizontal == false && ball_2_vertical == false && ball_2_spedup == true && paused == false) {
            // The sped-up steps add to the base ones, as for ball 1, giving 6 + 8 = 14 per axis on
            // the diagonal.
            Ball2XPosition += 8 / speed_modifier;
        }

        if (down == true && ball_2_horizontal == false && ball_2_vertical == false && ball_2_spedup == true && paused == false) {
            Ball2YPosition += 8 / speed_modifier;
        }

        if (right == false && ball_2_horizontal == false && ball_2_vertical == false && ball_2_spedup == true && paused == false) {
            Ball2XPosition -= 8 / speed_modifier;
        }

        if (down == false && ball_2_horizontal == false && ball_2_vertical == false && ball_2_spedup == true && paused == false) {
            Ball2YPosition -= 8 / speed_modifier;
        }

        // Sped-up horizontal motion totals 12 + 16 = 28 per call before division.
        if (right == true && ball_2_horizontal == true && ball_2_vertical == false && ball_2_spedup == true && paused == false) {
            Ball2XPosition += 16 / speed_modifier;
        }

        if (right == false && ball_2_horizontal == true && ball_2_vertical == false && ball_2_spedup == true && paused == false) {
            Ball2XPosition -= 16 / speed_modifier;
        }

        // Sped-up vertical motion totals 8 + 12 = 20 per call before division, or 10 with
        // speed_modifier = 2.
        if (down == true && ball_2_horizontal == false && ball_2_vertical == true && ball_2_spedup == true && paused == false) {
            Ball2YPosition += 12 / speed_modifier;
        }

        if (down == false && ball_2_horizontal == false && ball_2_vertical == true && ball_2_spedup == true && paused == false) {
            Ball2YPosition -= 12 / speed_modifier;
        }
    }
}
