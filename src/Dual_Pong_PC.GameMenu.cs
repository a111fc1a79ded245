/*
 * Runs the main menu in each frame it is showing and routes player 1 into the Controls and Credits
 * page viewers. AxisSteps turns a held axis into one step per press through direction counters
 * passed by ref. P1Pressed does the same for buttons through the shared p1_button_presses field,
 * which callers set to 1 to block later checks in that frame. Draw runs every frame whatever
 * screen is up.
 */
using System.IO;
using UnityEngine;
using UnityEngine.UI;

public partial class Dual_Pong_PC : MonoBehaviour
{
	// Drives the game menu and the Controls and Credits screens, one step a press as PausingAndUnpausingTheGame does.
	void GameMenu()
	{
		if (game_menu == 1 && controls == 0 && credits == 0)
		{
			if (update_game_menu)
			{
				if (!GameMenuScreen.activeInHierarchy)
				{
					GameMenuScreen.SetActive(true);
				}
				UpdateGameMenu();
				update_game_menu = false;
			}
			ChangeGameMusic();
			GameMenuControls();
			PlayingStatusOfPlayers();
		}
		if (controls == 1)
		{
			ControlsScreenControls();
		}
		if (credits == 1)
		{
			CreditsScreenControls();
		}
		if (game_sessions || game_lobby || internet_failed)
		{
			OnlinePlay();
		}
		Draw();
	}

	// The signed-in player 1's profile: their achievements and online stats, kept in DP.playerdata between runs.
	void LoadThePlayerProfile()
	{
		myPlayer = new Player();
		if (File.Exists(Application.persistentDataPath + "/DP.playerdata"))
		{
			myPlayer.LoadGame();
		}
		yourAchievements = myPlayer;
		yourLeaderboardStats = myPlayer;
	}

	static float FirstHeld(float keyboard, float stick, float dpad)
	{
		return keyboard != 0 ? keyboard : stick != 0 ? stick : dpad;
	}

	bool P1Chooses()
	{
		return Input.GetButtonDown(Keyboard_Space_Bar_Key) || Input.GetButtonDown(Keyboard_Enter_Key) || Input.GetButtonDown(Xbox_A_Button_P1) || Input.GetButtonDown(Xbox_Start_Button_P1);
	}

	bool P1GoesBack()
	{
		return Input.GetButtonDown(Xbox_B_Button_P1) || Input.GetButtonDown(Xbox_Back_Button_P1);
	}

	// Answers -1 or 1 once for each press of left/right (or up/down), 0 otherwise.
	int AxisSteps(float axis, ref int decrease_presses, ref int increase_presses)
	{
		// A neutral axis re-arms both directions, so holding left gives one -1 and then 0s. Each
		// direction has its own counter, so swinging from left to right without passing 0 still
		// yields +1.
		if (axis == 0)
		{
			decrease_presses = 0;
			increase_presses = 0;
		}
		if (axis < 0 && decrease_presses < 1)
		{
			decrease_presses = 1;
			return -1;
		}
		if (axis > 0 && increase_presses < 1)
		{
			increase_presses = 1;
			return 1;
		}
		return 0;
	}

	// Answers true once for each press of a button of P1Chooses (or, with back, of P1GoesBack too).
	bool P1Pressed(bool back)
	{
		bool pressed = P1Chooses() || back && P1GoesBack();
		// GetButtonDown is true only in the frame of a press, so this reset comes on the next
		// frame without one.
		if (!pressed && p1_button_presses != 0)
		{
			p1_button_presses = 0;
		}
		return pressed && p1_button_presses < 1;
	}

	void GameMenuControls()
	{
		// Up is a positive vertical axis and moves the highlight towards START GAME.
		int step = -AxisSteps(PlayerAxis(1, true), ref p1_down_presses, ref p1_up_presses);
		int option = game_menu_option_highlighted + step;
		if (option == 3 && !online_multiplayer)
		{
			option += step;
		}
		if (step != 0 && option >= 1 && option <= 7)
		{
			game_menu_option_highlighted = option;
		}

		step = AxisSteps(PlayerAxis(1, false), ref p1_left_presses, ref p1_right_presses);
		if (step != 0 && !demo && game_menu_option_highlighted >= 2 && game_menu_option_highlighted <= 4)
		{
			if (game_menu_option_highlighted == 2)
			{
				// Cycles 1 to 18 both ways: 18 plus 1 gives (18+1+17)%18+1 = 1, and 1 minus 1
				// gives 17%18+1 = 18.
				game_menu_option2_choice = (game_menu_option2_choice + step + 17) % 18 + 1;
				GameMenuOption2 = null;
			}
			if (game_menu_option_highlighted == 3 && online_multiplayer)
			{
				game_menu_option3_choice = 3 - game_menu_option3_choice;
				GameMenuOption3 = null;
			}
			if (game_menu_option_highlighted == 4)
			{
				game_menu_option4_choice = 3 - game_menu_option4_choice;
				beat_juggling = game_menu_option4_choice == 2;
				GameMenuOption4 = null;
			}
			UpdateGameMenu();
		}

		if (P1Pressed(false))
		{
			if (game_menu_option_highlighted == 1 && game_menu_option3_choice == 2 && online_multiplayer)
			{
				StartTheOnlinePlay();
			}
			else if (game_menu_option_highlighted == 1)
			{
				StartOrLeaveTheStory();
				StartTheGameplay();
				// If the menu is still up after both calls, the press is latched for the rest of
				// this frame and an error sound plays.
				if (game_menu == 1)
				{
					p1_button_presses = 1;
					PlayHumanErrorSound();
				}
			}
			if (game_menu_option_highlighted == 5)
			{
				GoToTheControlsScreen();
			}
			if (game_menu_option_highlighted == 6)
			{
				GoToTheCreditsScreen();
			}
			if (game_menu_option_highlighted == 7)
			{
				ExitTheGame();
			}
		}
	}

	void ControlsScreenControls()
	{
		GameObject[] pages = { ControlsScreen1, ControlsScreen2, ControlsScreen4, ControlsScreen5, ControlsScreenGameMenuControls1, ControlsScreenGameSessionsControls1, ControlsScreenGameLobbyControls1, ControlsScreenGameLobbyControls2 };
		// Adding pages.Length keeps the C# remainder non-negative: page 1 stepping left gives
		// (0-1+8)%8+1 = 8, and page 8 stepping right gives 1.
		controls_screen = (controls_screen - 1 + AxisSteps(PlayerAxis(1, false), ref p1_left_presses, ref p1_right_presses) + pages.Length) % pages.Length + 1;
		ShowThePage(pages[controls_screen - 1]);
		if (P1Pressed(true))
		{
			ReturnToTheGameMenu();
		}
	}

	void CreditsScreenControls()
	{
		GameObject[] pages = { CreditsScreenVersion1, CreditsScreenRGLogoScreen, CreditsScreenExtraLifeScreen1, CreditsScreenExtraLifeScreen2, CreditsScreenExtraLifeScreen3, CreditsScreenExtraLifeScreen4 };
		// Back is read before P1Pressed can set the latch. Stepping past the sixth page closes the
		// screen rather than indexing beyond the array.
		bool back = P1GoesBack() && p1_button_presses < 1;
		if (P1Pressed(false))
		{
			p1_button_presses = 1;
			credits_screen++;
		}
		if (back || credits_screen > pages.Length)
		{
			ReturnToTheGameMenu();
			if (gameplay == 1)
			{
				// The credits at the end of the story lead back to the menu and its music, offline after a story session.
				LeaveTheOnlinePlay();
			}
			return;
		}
		ShowThePage(pages[credits_screen - 1]);
	}

	void ShowThePage(GameObject page)
	{
		// Other screens are hidden only when the page is not already active, so staying on a page
		// does no work each frame.
		if (!page.activeInHierarchy)
		{
			DeactivateControlsScreens();
			DeactivateCreditsScreens();
			DeactivateGameCutscenes();
			page.SetActive(true);
		}
	}
}
