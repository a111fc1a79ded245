/*
 * Builds the main-menu text, starts a match when the chosen mode's player requirements are met,
 * and moves between the menu, controls, credits, online-session and connection-failure screens. It
 * also cycles the background music, copies the stored ball and paddle coordinates onto every
 * coloured variant object, and shows the matching score object for player 1. The GameMenuOption
 * and GameMenuInformation strings act as a cache: a null entry means "rebuild on the next
 * UpdateGameMenu call", so every screen change clears them all. The integer flags game_menu,
 * gameplay, controls and credits track which screen is active. Setting p1_button_presses to 1
 * makes handlers that need it below 1 ignore input until StoryEndingControls clears it on a frame
 * with no confirm press.
 */
using UnityEngine;

public partial class Dual_Pong_PC : MonoBehaviour {

	/// <summary>
	/// Fills only the strings that are currently null, so a line stays as built until something
	/// sets it back to null. GameMenuOption2 takes one of 18 mode labels chosen by
	/// game_menu_option2_choice. For example, choice 7 gives "TEAM - 1P &amp; 2P VS. 3P &amp; CPU".
	/// A choice outside 1 to 18 leaves it null.
	/// </summary>
	private void UpdateGameMenu() {

		if(GameMenuOption1 == null) {

			GameMenuOption1 = "START GAME\n";
	
		}

		if(GameMenuOption2 == null && game_menu_option2_choice == 1) {

			GameMenuOption2 = "GAME MODE:\n" +
			"(<)               STORY - 1P              (>)\n";
	
		}

		if(GameMenuOption2 == null && game_menu_option2_choice == 2) {

			GameMenuOption2 = "GAME MODE:\n" +
			"(<)          SINGLES - 1P VS. CPU         (>)\n";
	
		}

		if(GameMenuOption2 == null && game_menu_option2_choice == 3) {

			GameMenuOption2 = "GAME MODE:\n" +
			"(<)          SINGLES - 1P VS. 2P          (>)\n";
	
		}

		if(GameMenuOption2 == null && game_menu_option2_choice == 4) {

			GameMenuOption2 = "GAME MODE:\n" +
			"(<)     TEAM - 1P & CPU VS. CPU & CPU     (>)\n";
	
		}

		if(GameMenuOption2 == null && game_menu_option2_choice == 5) {

			GameMenuOption2 = "GAME MODE:\n" +
			"(<)     TEAM - 1P & CPU VS. 2P & CPU      (>)\n";
	
		}

		if(GameMenuOption2 == null && game_menu_option2_choice == 6) {

			GameMenuOption2 = "GAME MODE:\n" +
			"(<)     TEAM - 1P & 2P VS. CPU & CPU      (>)\n";
	
		}

		if(GameMenuOption2 == null && game_menu_option2_choice == 7) {

			GameMenuOption2 = "GAME MODE:\n" +
			"(<)      TEAM - 1P & 2P VS. 3P & CPU      (>)\n";
	
		}

		if(GameMenuOption2 == null && game_menu_option2_choice == 8) {

			GameMenuOption2 = "GAME MODE:\n" +
			"(<)      TEAM - 1P & CPU VS. 2P & 3P      (>)\n";
	
		}

		if(GameMenuOption2 == null && game_menu_option2_choice == 9) {

			GameMenuOption2 = "GAME MODE:\n" +
			"(<)      TEAM - 1P & 3P VS. 2P & CPU      (>)\n";
	
		}

		if(GameMenuOption2 == null && game_menu_option2_choice == 10) {

			GameMenuOption2 = "GAME MODE:\n" + 
			"(<)      TEAM - 1P & 2P VS. 3P & 4P       (>)\n";

		}

		if(GameMenuOption2 == null && game_menu_option2_choice == 11) {

			GameMenuOption2 = "GAME MODE:\n" + 
			"(<)      TEAM - 1P & 3P VS. 2P & 4P       (>)\n";
	
		}

		if(GameMenuOption2 == null && game_menu_option2_choice == 12) {

			GameMenuOption2 = "GAME MODE:\n" +
			"(<)      TEAM - 1P & 4P VS. 2P & 3P       (>)\n";
	
		}

		if(GameMenuOption2 == null && game_menu_option2_choice == 13) {

			GameMenuOption2 = "GAME MODE:\n" +
			"(<)  BATTLE - 1P VS. CPU VS. CPU VS. CPU  (>)\n";
	
		}

		if(GameMenuOption2 == null && game_menu_option2_choice == 14) {

			GameMenuOption2 = "GAME MODE:\n" +
			"(<)  BATTLE - 1P VS. 2P VS. CPU VS. CPU   (>)\n";
	
		}

		if(GameMenuOption2 == null && game_menu_option2_choice == 15) {

			GameMenuOption2 = "GAME MODE:\n" +
			"(<)   BATTLE - 1P VS. 2P VS. 3P VS. CPU   (>)\n";
	
		}

		if(GameMenuOption2 == null && game_menu_option2_choice == 16) {

			GameMenuOption2 = "GAME MODE:\n" +
			"(<)   BATTLE - 1P VS. 2P VS. 3P VS. 4P    (>)\n";
	
		}

		if(GameMenuOption2 == null && game_menu_option2_choice == 17) {

			GameMenuOption2 = "GAME MODE:\n" +
			"(<)       CLASSIC PONG - 1P VS. CPU       (>)\n";
	
		}

		if(GameMenuOption2 == null && game_menu_option2_choice == 18) {

			GameMenuOption2 = "GAME MODE:\n" + 
			"(<)       CLASSIC PONG - 1P VS. 2P        (>)\n";

		}

		// The online-play line is built only when online_multiplayer is true; otherwise
		// GameMenuOption3 stays null whatever its choice value is.
		if(GameMenuOption3 == null && game_menu_option3_choice == 1 && online_multiplayer) {

			GameMenuOption3 = "(<)  ONLINE PLAY: OFF  (>)\n";

		}

		if(GameMenuOption3 == null && game_menu_option3_choice == 2 && online_multiplayer) {

			GameMenuOption3 = "(<)  ONLINE PLAY: ON   (>)\n";

		}

		if(GameMenuOption4 == null && game_menu_option4_choice == 1) {

			GameMenuOption4 = "(<)  BEAT JUGGLING: OFF  (>)\n";

		}

		if(GameMenuOption4 == null && game_menu_option4_choice == 2) {

			GameMenuOption4 = "(<)  BEAT JUGGLING: ON   (>)\n";

		}

		if(GameMenuOption5 == null) {

			GameMenuOption5 = "CONTROLS\n";
	
		}

		if(GameMenuOption6 == null)  {

			GameMenuOption6 = "CREDITS\n";
	
		}

		if(GameMenuOption7 == null) {

			GameMenuOption7 = "EXIT GAME\n\n";
	
		}

		if(GameMenuInformation1 == null) {

			GameMenuInformation1 = "Note: Additional players must press the A button or Left Bumper button to play.\n\n";

		}

		// The joined or not-joined text reflects the flag at the moment the string is built. If a
		// player joins later, the text does not change until GameMenuInformation2 is set back to
		// null.
		if(GameMenuInformation2 == null && !player2_is_playing) {

			GameMenuInformation2 = "Player 2 is not playing.";
	
		}

		if(GameMenuInformation2 == null && player2_is_playing) {

			GameMenuInformation2 = "Player 2 is playing.";
	
		}

		if(GameMenuInformation3 == null && !player3_is_playing) {

			GameMenuInformation3 = "Player 3 is not playing.";
	
		}

		if(GameMenuInformation3 == null && player3_is_playing) {

			GameMenuInformation3 = "Player 3 is playing.";
	
		}

		if(GameMenuInformation4 == null && !player4_is_playing) {

			GameMenuInformation4 = "Player 4 is not playing.";
	
		}

		if(GameMenuInformation4 == null && player4_is_playing) {

			GameMenuInformation4 = "Player 4 is playing.";
	
		}

	}

	/// <summary>
	/// Starts a match only from the menu (game_menu == 1) and only when the selected mode has
	/// enough local players and each named extra player has joined. For example, choice 10 needs
	/// local_players &gt;= 4 and players 2, 3 and 4 all joined; otherwise nothing happens. Choices
	/// 1, 2, 4, 13 and 17 need only player 1. Because StartingTheGameplay sets game_menu to 0, no
	/// later check can fire in the same call.
	/// </summary>
	private void StartTheGameplay() {

		if(game_menu_option2_choice == 1 && local_players >= 1 && game_menu == 1) {

			StartingTheGameplay();

		}

		if(game_menu_option2_choice == 2 && local_players >= 1 && game_menu == 1) {

			StartingTheGameplay();

		}

		// Modes that name 2P check player2_is_playing as well as the local player count, so a
		// connected but unjoined second controller is not enough.
		if(game_menu_option2_choice == 3 && local_players >= 2 && player2_is_playing && game_menu == 1) {

			StartingTheGameplay();

		}

		if(game_menu_option2_choice == 4 && local_players >= 1 && game_menu == 1) {

			StartingTheGameplay();

		}

		if(game_menu_option2_choice == 5 && local_players >= 2 && player2_is_playing && game_menu == 1) {

			StartingTheGameplay();

		}

		if(game_menu_option2_choice == 6 && local_players >= 2 && player2_is_playing && game_menu == 1) {

			StartingTheGameplay();

		}

		if(game_menu_option2_choice == 7 && local_players >= 3 && player2_is_playing && player3_is_playing && game_menu == 1) {

			StartingTheGameplay();

		}

		if(game_menu_option2_choice == 8 && local_players >= 3 && player2_is_playing && player3_is_playing && game_menu == 1) {

			StartingTheGameplay();

		}

		if(game_menu_option2_choice == 9 && local_players >= 3 && player2_is_playing && player3_is_playing && game_menu == 1) {

			StartingTheGameplay();

		}

		if(game_menu_option2_choice == 10 && local_players >= 4 && player2_is_playing && player3_is_playing && player4_is_playing && game_menu == 1) {

			StartingTheGameplay();

		}

		if(game_menu_option2_choice == 11 && local_players >= 4 && player2_is_playing && player3_is_playing && player4_is_playing && game_menu == 1) {

			StartingTheGameplay();

		}

		if(game_menu_option2_choice == 12 && local_players >= 4 && player2_is_playing && player3_is_playing && player4_is_playing && game_menu == 1) {

			StartingTheGameplay();

		}

		if(game_menu_option2_choice == 13 && local_players >= 1 && game_menu == 1) {

			StartingTheGameplay();

		}

		if(game_menu_option2_choice == 14 && local_players >= 2 && player2_is_playing && game_menu == 1) {

			StartingTheGameplay();

		}

		if(game_menu_option2_choice == 15 && local_players >= 3 && player2_is_playing && player3_is_playing && game_menu == 1) {

			StartingTheGameplay();

		}

		if(game_menu_option2_choice == 16 && local_players >= 4 && player2_is_playing && player3_is_playing && player4_is_playing && game_menu == 1) {

			StartingTheGameplay();

		}

		if(game_menu_option2_choice == 17 && local_players >= 1 && game_menu == 1) {

			StartingTheGameplay();

		}

		if(game_menu_option2_choice == 18 && local_players >= 2 && player2_is_playing && game_menu == 1) {

			StartingTheGameplay();

		}

	}

	/// <summary>
	/// Hands control from the menu to gameplay. The press counter is set so the confirming press is
	/// not read again by another handler.
	/// </summary>
	private void StartingTheGameplay() {

		p1_button_presses = 1;

		StopMusic(stopGameMusic);

		// Clearing every cached string makes UpdateGameMenu rebuild the whole menu from the
		// current choices when the menu is shown again.
		GameMenuOption1 = null;
				
		GameMenuOption2 = null;

		GameMenuOption3 = null;

		GameMenuOption4 = null;

		GameMenuOption5 = null;
		
		GameMenuOption6 = null;

		GameMenuOption7 = null;

		GameMenuInformation1 = null;
		
		GameMenuInformation2 = null;

		GameMenuInformation3 = null;

		GameMenuInformation4 = null;
				
		DeactivateGameMenuUIText();

		DeactivateGameMenuScreens();
		
		// Zeroing sound_changed lets ChangeGameMusic pick the next track on its next call;
		// set_variables and art_changed are zeroed together with it.
		set_variables = 0;
		
		art_changed = 0;
		
		sound_changed = 0;

		// All five sound slots are pointed at the same effect, soundEffect5, as a starting state
		// for the match.
		sound1 = soundEffect5;

		sound2 = soundEffect5;

		sound3 = soundEffect5;

		sound4 = soundEffect5;

		sound5 = soundEffect5;

		// The screen change is recorded last: gameplay becomes 1 and game_menu becomes 0.
		gameplay = 1;

		game_menu = 0;

	}

	/// <summary>
	/// The press counter is set even when the screen does not open. The screen opens only from the
	/// menu while controls is 0, and controls = 1 then blocks re-entry and tells
	/// ReturnToTheGameMenu which screen to close. game_menu stays 1 here.
	/// </summary>
	private void GoToTheControlsScreen() {

		p1_button_presses = 1;

		if(game_menu == 1 && controls == 0) {
		
			controls_screen = 1;

			GameMenuOption1 = null;
				
			GameMenuOption2 = null;

			GameMenuOption3 = null;
	
			GameMenuOption4 = null;

			GameMenuOption5 = null;
		
			GameMenuOption6 = null;

			GameMenuOption7 = null;

			GameMenuInformation1 = null;
		
			GameMenuInformation2 = null;

			GameMenuInformation3 = null;

			GameMenuInformation4 = null;
				
			DeactivateGameMenuUIText();

			DeactivateGameMenuScreens();

			controls = 1;
	
		}

	}

	/// <summary>
	/// Has two entry paths: from the menu, or from story cutscene 13 during gameplay. In both cases
	/// credits = 1 guards against re-entry and marks the screen for ReturnToTheGameMenu.
	/// </summary>
	private void GoToTheCreditsScreen() {
		
		p1_button_presses = 1;

		if(game_menu == 1 && credits == 0) {

			credits_screen = 1;
			
			GameMenuOption1 = null;
				
			GameMenuOption2 = null;

			GameMenuOption3 = null;

			GameMenuOption4 = null;
	
			GameMenuOption5 = null;
		
			GameMenuOption6 = null;

			GameMenuOption7 = null;

			GameMenuInformation1 = null;
		
			GameMenuInformation2 = null;

			GameMenuInformation3 = null;

			GameMenuInformation4 = null;
				
			DeactivateGameMenuUIText();

			DeactivateGameMenuScreens();

			credits = 1;

		}

		if(gameplay == 1 && game_cutscene == 13 && credits == 0) {

			// If any of the four trophy flags is 1, the sound5 slot is cleared before the credits
			// open.
			if(won_s_trophy == 1 || won_t_trophy == 1 || won_b_trophy == 1 || won_cp_trophy == 1){

				sound5 = null;	

			}

			// Leaving the ending cutscene clears the cutscene objects, resets game_cutscene to 0
			// and ends story mode (story_gm = 0), so this block cannot run twice.
			DeactivateGameCutscenes();

			game_cutscene = 0;

			credits_screen = 1;

			credits = 1;

			story_gm = 0;

		}

	}

	/// <summary>
	/// Refreshes achievements on every call, then reads the four confirm inputs. Because
	/// GetButtonDown is true only on the frame a button goes down, the counter is cleared only on a
	/// frame with none of them pressed. For example, frame N's press leaves the counter at 1, frame
	/// N+1 with no press sets it to 0, and a Space press on frame N+2 opens the credits.
	/// </summary>
	private void StoryEndingControls() {

		UpdateAchievements();

		if(game_cutscene == 13 && !Input.GetButtonDown(Keyboard_Space_Bar_Key) && !Input.GetButtonDown(Keyboard_Enter_Key) && !Input.GetButtonDown(Xbox_LB_Button_P1) && !Input.GetButtonDown(Xbox_A_Button_P1) && p1_button_presses != 0) {

			p1_button_presses = 0;

		}

		// The first matching input calls GoToTheCreditsScreen, which sets the counter back to 1
		// and credits to 1. The remaining input checks in this call then fail, so the credits open
		// once.
		if(game_cutscene == 13 && Input.GetButtonDown(Keyboard_Space_Bar_Key) && p1_button_presses < 1) {

			GoToTheCreditsScreen();

		}

		if(game_cutscene == 13 && Input.GetButtonDown(Keyboard_Enter_Key) && p1_button_presses < 1) {

			GoToTheCreditsScreen();

		}

		if(game_cutscene == 13 && Input.GetButtonDown(Xbox_LB_Button_P1) && p1_button_presses < 1) {

			GoToTheCreditsScreen();

		}

		if(game_cutscene == 13 && Input.GetButtonDown(Xbox_A_Button_P1) && p1_button_presses < 1) {

			GoToTheCreditsScreen();

		}

	}

	/// <summary>
	/// Closes whichever screens are flagged as open. The blocks are independent, so more than one
	/// can run in one call. The counter is set first so the back press is not read by the menu.
	/// </summary>
	private void ReturnToTheGameMenu() {

		p1_button_presses = 1;

		if(credits == 1) {

			DeactivateCreditsScreens();
			
			update_game_menu = true;

			credits = 0;
	
		}

		if(controls == 1) {

			DeactivateControlsScreens();

			update_game_menu = true;
			
			controls = 0;

		}

		// Leaving the session list resets its counters and selection indices to -1, clears the
		// chosen mode and story flag, and hides its UI, then clears game_sessions.
		if(game_sessions) {

			update_game_sessions = true;

			maximumGamers = -1;

			selectedSessionIndex = -1;

			sessionIndex = -1;

			first_session_displayed = -1;

			last_session_displayed = -1;

			game_mode = 0;	

			story_gm = 0;

			DeactivateGameSessionsUIText();

			DeactivateGameSessionsScreens();

			game_sessions = false;

		}

		// Runs only when both internet_failed and online are true. It restores menu state, with
		// game_menu 1 and gameplay 0, and zeroes sound_changed so ChangeGameMusic picks the next
		// track.
		if(internet_failed && online) {

			sound5 = null;
			
			DeactivateInternetFailedScreens();

			update_game_menu = true;

			game_menu = 1;

			sound_changed = 0;

			gameplay = 0;

			online = false;

		}

	}

	/// <summary>
	/// Stops and drops the current track and clears the menu, then calls
	/// Resources.UnloadUnusedAssets, which frees assets no longer referenced. It sets exit_game = 1
	/// and game_menu = 0 and does not itself quit.
	/// </summary>
	private void ExitTheGame() {
	
		p1_button_presses = 1;

		StopMusic(stopGameMusic);

		gameMusic = null;

		GameMenuOption1 = null;
				
		GameMenuOption2 = null;

		GameMenuOption3 = null;

		GameMenuOption4 = null;
	
		GameMenuOption5 = null;
		
		GameMenuOption6 = null;

		GameMenuOption7 = null;

		GameMenuInformation1 = null;
		
		GameMenuInformation2 = null;

		GameMenuInformation3 = null;

		GameMenuInformation4 = null;
				
		DeactivateGameMenuUIText();

		DeactivateGameMenuScreens();

		Resources.UnloadUnusedAssets();

		exit_game = 1;

		game_menu = 0;

	}

	/// <summary>
	/// Acts only while sound_changed is 0. It stops the current track only when stopGameMusic and
	/// gameMusic refer to the same source.
	/// </summary>
	private void ChangeGameMusic() {

		if(sound_changed == 0) {

			if(stopGameMusic != null && gameMusic != null && stopGameMusic == gameMusic) {

				StopMusic(stopGameMusic);

			}

			gameMusic = null;

			// game_music cycles 1 to 7 and wraps back to 1. For example, with 3 it selects
			// gameMusic3 and stores 4. Each check also tests sound_changed because the value was
			// just incremented: without that test, 3 would become 4, then 5, and so on through
			// every block in one call.
			if(game_music == 1 && sound_changed == 0) {

				gameMusic = gameMusic1;

				game_music = 2;

				sound_changed = 1;

			}

			if(game_music == 2 && sound_changed == 0) {

				gameMusic = gameMusic2;

				game_music = 3;

				sound_changed = 1;

			}

			if(game_music == 3 && sound_changed == 0) {

				gameMusic = gameMusic3;

				game_music = 4;

				sound_changed = 1;

			}

			if(game_music == 4 && sound_changed == 0) {

				gameMusic = gameMusic4;

				game_music = 5;

				sound_changed = 1;

			}

			if(game_music == 5 && sound_changed == 0) {

				gameMusic = gameMusic5;
	
				game_music = 6;

				sound_changed = 1;

			}

			if(game_music == 6 && sound_changed == 0) {

				gameMusic = gameMusic6;
	
				game_music = 7;

				sound_changed = 1;

			}

			if(game_music == 7 && sound_changed == 0) {

				gameMusic = gameMusic7;
	
				game_music = 1;

				sound_changed = 1;

			}

	   		// stopGameMusic remembers the source now playing so the next call can stop it before
	   		// switching.
	   		PlayMusic(gameMusic);

	    	stopGameMusic = gameMusic;
		
		}

	}
	
	/// <summary>
	/// Points the sound5 slot at soundEffect8 and plays it immediately.
	/// </summary>
	private void PlayHumanErrorSound() {

		sound5 = null;

		sound5 = soundEffect8;

		sound5.Play();

	}

	/// <summary>
	/// Starts the gameMusic field and sets it to loop. An exception from either call is caught and
	/// ignored, so music problems do not interrupt the caller.
	/// </summary>
	private void PlayMusic(AudioSource music) {

		try {

	    	gameMusic.Play();

	        gameMusic.loop = true;

		} catch { }
  
 	}

	/// <summary>
	/// Stops whatever gameMusic refers to at the moment of the call; an exception is caught and
	/// ignored.
	/// </summary>
	private void StopMusic(AudioSource music) {

       	 try {

			gameMusic.Stop();

		} catch { }

   	}

	/// <summary>
	/// Every coloured variant of ball 1, and then of ball 2, is moved to that ball's shared
	/// coordinates so whichever variant is visible sits in the same spot. A write happens only when
	/// x or y differs. Assigning a Vector2 sets z to 0, but a difference in z alone does not
	/// trigger a write.
	/// </summary>
	private void UpdateBallPositions() {

		if(Ball1White.transform.position.x != Ball1XPosition || Ball1White.transform.position.y != Ball1YPosition) {

			Ball1White.transform.position = new Vector2(Ball1XPosition, Ball1YPosition);
	
		}

		if(Ball1Green.transform.position.x != Ball1XPosition || Ball1Green.transform.position.y != Ball1YPosition) {

			Ball1Green.transform.position = new Vector2(Ball1XPosition, Ball1YPosition);
	
		}

		if(Ball1Blue.transform.position.x != Ball1XPosition || Ball1Blue.transform.position.y != Ball1YPosition) {

			Ball1Blue.transform.position = new Vector2(Ball1XPosition, Ball1YPosition);
	
		}

		if(Ball1Yellow.transform.position.x != Ball1XPosition || Ball1Yellow.transform.position.y != Ball1YPosition) {

			Ball1Yellow.transform.position = new Vector2(Ball1XPosition, Ball1YPosition);
	
		}

		if(Ball1Red.transform.position.x != Ball1XPosition || Ball1Red.transform.position.y != Ball1YPosition) {

			Ball1Red.transform.position = new Vector2(Ball1XPosition, Ball1YPosition);
	
		}

		if(Ball1GreenAndYellow.transform.position.x != Ball1XPosition || Ball1GreenAndYellow.transform.position.y != Ball1YPosition) {

			Ball1GreenAndYellow.transform.position = new Vector2(Ball1XPosition, Ball1YPosition);
	
		}

		if(Ball1GreenAndRed.transform.position.x != Ball1XPosition || Ball1GreenAndRed.transform.position.y != Ball1YPosition) {

			Ball1GreenAndRed.transform.position = new Vector2(Ball1XPosition, Ball1YPosition);
	
		}

		if(Ball1BlueAndYellow.transform.position.x != Ball1XPosition || Ball1BlueAndYellow.transform.position.y != Ball1YPosition) {

			Ball1BlueAndYellow.transform.position = new Vector2(Ball1XPosition, Ball1YPosition);
	
		}

		if(Ball1BlueAndRed.transform.position.x != Ball1XPosition || Ball1BlueAndRed.transform.position.y != Ball1YPosition) {

			Ball1BlueAndRed.transform.position = new Vector2(Ball1XPosition, Ball1YPosition);
	
		}

		// Ball 2 variants follow Ball2XPosition and Ball2YPosition in the same way as ball 1's.
		if(Ball2White.transform.position.x != Ball2XPosition || Ball2White.transform.position.y != Ball2YPosition) {

			Ball2White.transform.position = new Vector2(Ball2XPosition, Ball2YPosition);
	
		}

		if(Ball2Green.transform.position.x != Ball2XPosition || Ball2Green.transform.position.y != Ball2YPosition) {

			Ball2Green.transform.position = new Vector2(Ball2XPosition, Ball2YPosition);
	
		}

		if(Ball2Blue.transform.position.x != Ball2XPosition || Ball2Blue.transform.position.y != Ball2YPosition) {

			Ball2Blue.transform.position = new Vector2(Ball2XPosition, Ball2YPosition);
	
		}

		if(Ball2Yellow.transform.position.x != Ball2XPosition || Ball2Yellow.transform.position.y != Ball2YPosition) {

			Ball2Yellow.transform.position = new Vector2(Ball2XPosition, Ball2YPosition);
	
		}

		if(Ball2Red.transform.position.x != Ball2XPosition || Ball2Red.transform.position.y != Ball2YPosition) {

			Ball2Red.transform.position = new Vector2(Ball2XPosition, Ball2YPosition);
	
		}

		if(Ball2GreenAndYellow.transform.position.x != Ball2XPosition || Ball2GreenAndYellow.transform.position.y != Ball2YPosition) {

			Ball2GreenAndYellow.transform.position = new Vector2(Ball2XPosition, Ball2YPosition);
	
		}

		if(Ball2GreenAndRed.transform.position.x != Ball2XPosition || Ball2GreenAndRed.transform.position.y != Ball2YPosition) {

			Ball2GreenAndRed.transform.position = new Vector2(Ball2XPosition, Ball2YPosition);
	
		}

		if(Ball2BlueAndYellow.transform.position.x != Ball2XPosition || Ball2BlueAndYellow.transform.position.y != Ball2YPosition) {

			Ball2BlueAndYellow.transform.position = new Vector2(Ball2XPosition, Ball2YPosition);
	
		}

		if(Ball2BlueAndRed.transform.position.x != Ball2XPosition || Ball2BlueAndRed.transform.position.y != Ball2YPosition) {

			Ball2BlueAndRed.transform.position = new Vector2(Ball2XPosition, Ball2YPosition);
	
		}

	}

	/// <summary>
	/// Each paddle's colour variants follow that paddle's coordinates. The small paddles share
	/// coordinates with the full paddle of the same number; for example, SmallPaddle3Green follows
	/// Paddle3XPosition and Paddle3YPosition.
	/// </summary>
	private void UpdatePaddlePositions() {

		if(Paddle1White.transform.position.x != Paddle1XPosition || Paddle1White.transform.position.y != Paddle1YPosition) {

			Paddle1White.transform.position = new Vector2(Paddle1XPosition, Paddle1YPosition);

		}

		if(Paddle1Green.transform.position.x != Paddle1XPosition || Paddle1Green.transform.position.y != Paddle1YPosition) {

			Paddle1Green.transform.position = new Vector2(Paddle1XPosition, Paddle1YPosition);

		}

		if(Paddle2White.transform.position.x != Paddle2XPosition || Paddle2White.transform.position.y != Paddle2YPosition) {

			Paddle2White.transform.position = new Vector2(Paddle2XPosition, Paddle2YPosition);
	
		}

		if(Paddle2Blue.transform.position.x != Paddle2XPosition || Paddle2Blue.transform.position.y != Paddle2YPosition) {

			Paddle2Blue.transform.position = new Vector2(Paddle2XPosition, Paddle2YPosition);
	
		}

		if(Paddle3Yellow.transform.position.x != Paddle3XPosition || Paddle3Yellow.transform.position.y != Paddle3YPosition) {

			Paddle3Yellow.transform.position = new Vector2(Paddle3XPosition, Paddle3YPosition);
	
		}

		if(Paddle4Red.transform.position.x != Paddle4XPosition || Paddle4Red.transform.position.y != Paddle4YPosition) {

			Paddle4Red.transform.position = new Vector2(Paddle4XPosition, Paddle4YPosition);
	
		}

		if(SmallPaddle1Green.transform.position.x != Paddle1XPosition || SmallPaddle1Green.transform.position.y != Paddle1YPosition) {

			SmallPaddle1Green.transform.position = new Vector2(Paddle1XPosition, Paddle1YPosition);
	
		}

		if(SmallPaddle2Blue.transform.position.x != Paddle2XPosition || SmallPaddle2Blue.transform.position.y != Paddle2YPosition) {

			SmallPaddle2Blue.transform.position = new Vector2(Paddle2XPosition, Paddle2YPosition);
	
		}

		if(SmallPaddle3Green.transform.position.x != Paddle3XPosition || SmallPaddle3Green.transform.position.y != Paddle3YPosition) {

			SmallPaddle3Green.transform.position = new Vector2(Paddle3XPosition, Paddle3YPosition);
	
		}

		if(SmallPaddle4Blue.transform.position.x != Paddle4XPosition || SmallPaddle4Blue.transform.position.y != Paddle4YPosition) {

			SmallPaddle4Blue.transform.position = new Vector2(Paddle4XPosition, Paddle4YPosition);
	
		}

	}

	/// <summary>
	/// Runs only when change_score1 is set and clears that flag at the end, so each request is
	/// handled once. All player-1 score objects are hidden first, then at most one is shown for the
	/// current score1. A score of 0, or any value above 30, shows none.
	/// </summary>
	private void ChangeScore1() {

		if(change_score1) {

			DeactivateScore1();

			if(score1 == 1) {

				Score1Of1.SetActive(true);

			}

			if(score1 == 2) {

				Score1Of2.SetActive(true);

			}

			if(score1 == 3) {

				Score1Of3.SetActive(true);

			}

			if(score1 == 4) {

				Score1Of4.SetActive(true);

			}

			if(score1 == 5) {

				Score1Of5.SetActive(true);

			}

			if(score1 == 6) {

				Score1Of6.SetActive(true);

			}

			if(score1 == 7) {

				Score1Of7.SetActive(true);

			}

			if(score1 == 8) {

				Score1Of8.SetActive(true);

			}

			if(score1 == 9) {

				Score1Of9.SetActive(true);

			}

			if(score1 == 10) {

				Score1Of10.SetActive(true);

			}

			// Values 11 to 30 are shown only when classic_pong_gm is 0. For example, score1 = 12
			// in classic mode leaves every score object hidden.
			if(score1 == 11 && classic_pong_gm == 0) {

				Score1Of11.SetActive(true);

			}

			if(score1 == 12 && classic_pong_gm == 0) {

				Score1Of12.SetActive(true);

			}

			if(score1 == 13 && classic_pong_gm == 0) {

				Score1Of13.SetActive(true);

			}

			if(score1 == 14 && classic_pong_gm == 0) {

				Score1Of14.SetActive(true);

			}

			if(score1 == 15 && classic_pong_gm == 0) {

				Score1Of15.SetActive(true);

			}

			if(score1 == 16 && classic_pong_gm == 0) {

				Score1Of16.SetActive(true);

			}

			if(score1 == 17 && classic_pong_gm == 0) {

				Score1Of17.SetActive(true);

			}

			if(score1 == 18 && classic_pong_gm == 0) {

				Score1Of18.SetActive(true);

			}

			if(score1 == 19 && classic_pong_gm == 0) {

				Score1Of19.SetActive(true);

			}

			if(score1 == 20 && classic_pong_gm == 0) {

				Score1Of20.SetActive(true);

			}

			if(score1 == 21 && classic_pong_gm == 0) {

				Score1Of21.SetActive(true);

			}

			if(score1 == 22 && classic_pong_gm == 0) {

				Score1Of22.SetActive(true);

			}

			if(score1 == 23 && classic_pong_gm == 0) {

				Score1Of23.SetActive(true);

			}

			if(score1 == 24 && classic_pong_gm == 0) {

				Score1Of24.SetActive(true);

			}

			if(score1 == 25 && classic_pong_gm == 0) {

				Score1Of25.SetActive(true);

			}

			if(score1 == 26 && classic_pong_gm == 0) {

				Score1Of26.SetActive(true);

			}

			if(score1 == 27 && classic_pong_gm == 0) {

				Score1Of27.SetActive(true);

			}

			if(score1 == 28 && classic_pong_gm == 0) {

				Score1Of28.SetActive(true);

			}

			if(score1 == 29 && classic_pong_gm == 0) {

				Score1Of29.SetActive(true);

			}

			if(score1 == 30 && classic_pong_gm == 0) {

				Score1Of30.SetActive(true);

			}

			change_score1 = false;

		}

	}

}
