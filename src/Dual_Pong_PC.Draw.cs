/*
 * Keeps a set of on-screen UI texts in one fixed style and fills in the game menu each time Draw
 * runs. Draw first makes every assigned and active text object bold and size 10: the game menu
 * options and information lines, the session line and the lobby lines. It then calls DrawGameMenu
 * only when game_menu is 1 and controls, credits and exit_game are all 0. DrawGameMenu activates
 * the menu objects, colours each option from the highlighted index and the demo and
 * online_multiplayer flags, colours the information lines by which players are playing, and copies
 * the string fields into the Text components. Nothing here changes the menu flags or the
 * highlighted index; they are only read.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;


public partial class Dual_Pong_PC : MonoBehaviour 
{
	//SCENE TO DRAW...
	void Draw()
	{
		// The null check skips an unassigned reference, and activeInHierarchy skips an object that
		// is hidden, also when only its parent is inactive. Each object that passes must carry a
		// Text component, because GetComponent<Text>() is used without a check.
		if(GameMenuOption1UIText != null)
		{
			if(GameMenuOption1UIText.activeInHierarchy)
			{
				// Each property is written only when it differs, so on later calls an already
				// styled Text is left untouched.
				if(GameMenuOption1UIText.GetComponent<Text>().fontStyle != FontStyle.Bold)
				{
					GameMenuOption1UIText.GetComponent<Text>().fontStyle = FontStyle.Bold;
				}

				// Size 10 is forced on every styled text, so once the object is active any size
				// set on it in the editor is replaced.
				if(GameMenuOption1UIText.GetComponent<Text>().fontSize != 10)
				{
					GameMenuOption1UIText.GetComponent<Text>().fontSize = 10;
				}
			}
		}


		// Options 2 to 7 repeat the option 1 styling block unchanged, each one guarded on its own.
		if(GameMenuOption2UIText != null)
		{
			if(GameMenuOption2UIText.activeInHierarchy)
			{
				if(GameMenuOption2UIText.GetComponent<Text>().fontStyle != FontStyle.Bold)
				{
					GameMenuOption2UIText.GetComponent<Text>().fontStyle = FontStyle.Bold;
				}

				if(GameMenuOption2UIText.GetComponent<Text>().fontSize != 10)
				{
					GameMenuOption2UIText.GetComponent<Text>().fontSize = 10;
				}
			}
		}


		if(GameMenuOption3UIText != null)
		{
			if(GameMenuOption3UIText.activeInHierarchy)
			{
				if(GameMenuOption3UIText.GetComponent<Text>().fontStyle != FontStyle.Bold)
				{
					GameMenuOption3UIText.GetComponent<Text>().fontStyle = FontStyle.Bold;
				}

				if(GameMenuOption3UIText.GetComponent<Text>().fontSize != 10)
				{
					GameMenuOption3UIText.GetComponent<Text>().fontSize = 10;
				}
			}
		}


		if(GameMenuOption4UIText != null)
		{
			if(GameMenuOption4UIText.activeInHierarchy)
			{
				if(GameMenuOption4UIText.GetComponent<Text>().fontStyle != FontStyle.Bold)
				{
					GameMenuOption4UIText.GetComponent<Text>().fontStyle = FontStyle.Bold;
				}

				if(GameMenuOption4UIText.GetComponent<Text>().fontSize != 10)
				{
					GameMenuOption4UIText.GetComponent<Text>().fontSize = 10;
				}
			}
		}



		if(GameMenuOption5UIText != null)
		{
			if(GameMenuOption5UIText.activeInHierarchy)
			{
				if(GameMenuOption5UIText.GetComponent<Text>().fontStyle != FontStyle.Bold)
				{
					GameMenuOption5UIText.GetComponent<Text>().fontStyle = FontStyle.Bold;
				}

				if(GameMenuOption5UIText.GetComponent<Text>().fontSize != 10)
				{
					GameMenuOption5UIText.GetComponent<Text>().fontSize = 10;
				}
			}
		}



		if(GameMenuOption6UIText != null)
		{
			if(GameMenuOption6UIText.activeInHierarchy)
			{
				if(GameMenuOption6UIText.GetComponent<Text>().fontStyle != FontStyle.Bold)
				{
					GameMenuOption6UIText.GetComponent<Text>().fontStyle = FontStyle.Bold;
				}

				if(GameMenuOption6UIText.GetComponent<Text>().fontSize != 10)
				{
					GameMenuOption6UIText.GetComponent<Text>().fontSize = 10;
				}
			}
		}



		if(GameMenuOption7UIText != null)
		{
			if(GameMenuOption7UIText.activeInHierarchy)
			{
				if(GameMenuOption7UIText.GetComponent<Text>().fontStyle != FontStyle.Bold)
				{
					GameMenuOption7UIText.GetComponent<Text>().fontStyle = FontStyle.Bold;
				}

				if(GameMenuOption7UIText.GetComponent<Text>().fontSize != 10)
				{
					GameMenuOption7UIText.GetComponent<Text>().fontSize = 10;
				}
			}
		}


		// The four game menu information lines follow the same bold and size 10 rule as the
		// options.
		if(GameMenuInformation1UIText != null)
		{
			if(GameMenuInformation1UIText.activeInHierarchy)
			{
				if(GameMenuInformation1UIText.GetComponent<Text>().fontStyle != FontStyle.Bold)
				{
					GameMenuInformation1UIText.GetComponent<Text>().fontStyle = FontStyle.Bold;
				}

				if(GameMenuInformation1UIText.GetComponent<Text>().fontSize != 10)
				{
					GameMenuInformation1UIText.GetComponent<Text>().fontSize = 10;
				}
			}
		}


		if(GameMenuInformation2UIText != null)
		{
			if(GameMenuInformation2UIText.activeInHierarchy)
			{
				if(GameMenuInformation2UIText.GetComponent<Text>().fontStyle != FontStyle.Bold)
				{
					GameMenuInformation2UIText.GetComponent<Text>().fontStyle = FontStyle.Bold;
				}

				if(GameMenuInformation2UIText.GetComponent<Text>().fontSize != 10)
				{
					GameMenuInformation2UIText.GetComponent<Text>().fontSize = 10;
				}
			}
		}



		if(GameMenuInformation3UIText != null)
		{
			if(GameMenuInformation3UIText.activeInHierarchy)
			{
				if(GameMenuInformation3UIText.GetComponent<Text>().fontStyle != FontStyle.Bold)
				{
					GameMenuInformation3UIText.GetComponent<Text>().fontStyle = FontStyle.Bold;
				}

				if(GameMenuInformation3UIText.GetComponent<Text>().fontSize != 10)
				{
					GameMenuInformation3UIText.GetComponent<Text>().fontSize = 10;
				}
			}
		}



		if(GameMenuInformation4UIText != null)
		{
			if(GameMenuInformation4UIText.activeInHierarchy)
			{
				if(GameMenuInformation4UIText.GetComponent<Text>().fontStyle != FontStyle.Bold)
				{
					GameMenuInformation4UIText.GetComponent<Text>().fontStyle = FontStyle.Bold;
				}

				if(GameMenuInformation4UIText.GetComponent<Text>().fontSize != 10)
				{
					GameMenuInformation4UIText.GetComponent<Text>().fontSize = 10;
				}
			}
		}

		// All of this styling runs before the game_menu test below, so the session and lobby lines
		// are styled on every Draw call, whichever screen the flags select.
		if(SessionInformationUIText != null)
		{
			if(SessionInformationUIText.activeInHierarchy)
			{
				if(SessionInformationUIText.GetComponent<Text>().fontStyle != FontStyle.Bold)
				{
					SessionInformationUIText.GetComponent<Text>().fontStyle = FontStyle.Bold;
				}

				if(SessionInformationUIText.GetComponent<Text>().fontSize != 10)
				{
					SessionInformationUIText.GetComponent<Text>().fontSize = 10;
				}
			}
		}




		// The lobby lines are only restyled here; they are never activated, coloured or given text
		// in this file.
		if(LobbyInformation1UIText != null)
		{
			if(LobbyInformation1UIText.activeInHierarchy)
			{
				if(LobbyInformation1UIText.GetComponent<Text>().fontStyle != FontStyle.Bold)
				{
					LobbyInformation1UIText.GetComponent<Text>().fontStyle = FontStyle.Bold;
				}

				if(LobbyInformation1UIText.GetComponent<Text>().fontSize != 10)
				{
					LobbyInformation1UIText.GetComponent<Text>().fontSize = 10;
				}
			}
		}


		if(LobbyInformation2UIText != null)
		{
			if(LobbyInformation2UIText.activeInHierarchy)
			{
				if(LobbyInformation2UIText.GetComponent<Text>().fontStyle != FontStyle.Bold)
				{
					LobbyInformation2UIText.GetComponent<Text>().fontStyle = FontStyle.Bold;
				}

				if(LobbyInformation2UIText.GetComponent<Text>().fontSize != 10)
				{
					LobbyInformation2UIText.GetComponent<Text>().fontSize = 10;
				}
			}
		}


		if(LobbyInformation3UIText != null)
		{
			if(LobbyInformation3UIText.activeInHierarchy)
			{
				if(LobbyInformation3UIText.GetComponent<Text>().fontStyle != FontStyle.Bold)
				{
					LobbyInformation3UIText.GetComponent<Text>().fontStyle = FontStyle.Bold;
				}

				if(LobbyInformation3UIText.GetComponent<Text>().fontSize != 10)
				{
					LobbyInformation3UIText.GetComponent<Text>().fontSize = 10;
				}
			}
		}

		if(LobbyInformation4UIText != null)
		{
			if(LobbyInformation4UIText.activeInHierarchy)
			{
				if(LobbyInformation4UIText.GetComponent<Text>().fontStyle != FontStyle.Bold)
				{
					LobbyInformation4UIText.GetComponent<Text>().fontStyle = FontStyle.Bold;
				}

				if(LobbyInformation4UIText.GetComponent<Text>().fontSize != 10)
				{
					LobbyInformation4UIText.GetComponent<Text>().fontSize = 10;
				}
			}
		}



		//IF THE GAME STARTS IN THE GAME MENU...
		if(game_menu == 1 && controls == 0 && credits == 0 && exit_game == 0)
		{
			// With game_menu 1 but controls 1, or credits or exit_game nonzero, this call is
			// skipped, so the menu texts keep whatever activation, colour and text they last had.
			DrawGameMenu();
		}
	}


	//the first scene to be drawn is the "game_menu"
	void DrawGameMenu()
	{
		// Activation comes first because Draw styles only active objects. A text switched on here
		// is therefore made bold and size 10 only on the next Draw call.
		if(GameMenuOption1UIText != null)
		{
			if(!GameMenuOption1UIText.activeInHierarchy)
			{
				GameMenuOption1UIText.SetActive(true);
			}
		}

		if(GameMenuOption2UIText != null)
		{
			if(!GameMenuOption2UIText.activeInHierarchy)
			{
				GameMenuOption2UIText.SetActive(true);
			}
		}

		if(GameMenuOption3UIText != null)
		{
			if(!GameMenuOption3UIText.activeInHierarchy)
			{
				GameMenuOption3UIText.SetActive(true);
			}
		}

		if(GameMenuOption4UIText != null)
		{
			if(!GameMenuOption4UIText.activeInHierarchy)
			{
				GameMenuOption4UIText.SetActive(true);
			}
		}

		if(GameMenuOption5UIText != null)
		{
			if(!GameMenuOption5UIText.activeInHierarchy)
			{
				GameMenuOption5UIText.SetActive(true);
			}
		}

		if(GameMenuOption6UIText != null)
		{
			if(!GameMenuOption6UIText.activeInHierarchy)
			{
				GameMenuOption6UIText.SetActive(true);
			}
		}

		if(GameMenuOption7UIText != null)
		{
			if(!GameMenuOption7UIText.activeInHierarchy)
			{
				GameMenuOption7UIText.SetActive(true);
			}
		}

		// The information lines are activated the same way as the seven options.
		if(GameMenuInformation1UIText != null)
		{
			if(!GameMenuInformation1UIText.activeInHierarchy)
			{
				GameMenuInformation1UIText.SetActive(true);
			}
		}

		if(GameMenuInformation2UIText != null)
		{
			if(!GameMenuInformation2UIText.activeInHierarchy)
			{
				GameMenuInformation2UIText.SetActive(true);
			}
		}

		if(GameMenuInformation3UIText != null)
		{
			if(!GameMenuInformation3UIText.activeInHierarchy)
			{
				GameMenuInformation3UIText.SetActive(true);
			}
		}

		if(GameMenuInformation4UIText != null)
		{
			if(!GameMenuInformation4UIText.activeInHierarchy)
			{
				GameMenuInformation4UIText.SetActive(true);
			}
		}



	
		//assign the color of the text based on which option is currently highlighted, 1
		if(game_menu_option_highlighted != 1)
		{
			// Unlike the activation blocks, the colour and text writes from here on do not test
			// the UI references for null, so every option and information object must be assigned
			// before this runs. For example, with the highlighted index at 3, option 1 is white.
			GameMenuOption1UIText.GetComponent<Text>().color = Color.white;
		}
		if(game_menu_option_highlighted == 1)
		{
			GameMenuOption1UIText.GetComponent<Text>().color = Color.green;
		}

		//constant string output to the screen 
		if(GameMenuOption1 != null)
		{
			// The label is rewritten on every call from its string field; when the field is null,
			// the text already on screen stays.
			GameMenuOption1UIText.GetComponent<Text>().text = GameMenuOption1;
		}



		//assign the color of the text based on which option is currently highlighted, 2
		if(game_menu_option_highlighted != 2)
		{
			// Option 2 has three outcomes. It is white when not highlighted, green when
			// highlighted with demo false, and gray when highlighted with demo true, so a
			// highlighted index of 2 in demo mode shows gray.
			GameMenuOption2UIText.GetComponent<Text>().color = Color.white;
		}
		if(game_menu_option_highlighted == 2 && demo == false)
		{
			GameMenuOption2UIText.GetComponent<Text>().color = Color.green;
		}
		if(game_menu_option_highlighted == 2 && demo == true)
		{
			GameMenuOption2UIText.GetComponent<Text>().color = Color.gray;
		}


		//constant string output to the screen 
		if(GameMenuOption2 != null)
		{
			GameMenuOption2UIText.GetComponent<Text>().text = GameMenuOption2;
		}


		//this is only enabled to play online...
		//assign the color of the text based on which option is currently highlighted, 3

		if(game_menu_option_highlighted != 3 && online_multiplayer == true)
		{
			// Option 3 is recoloured only when online_multiplayer is true. Offline, it keeps its
			// previous colour even though it was activated above.
			GameMenuOption3UIText.GetComponent<Text>().color = Color.white;
		}

		//the player isn't demoing the game and they are highlighting this option
		if(game_menu_option_highlighted == 3 && demo == false && online_multiplayer == true)
		{
			// These two checks mirror option 2, gray standing for a highlighted option while demo
			// is true.
			GameMenuOption3UIText.GetComponent<Text>().color = Color.green;
		}

		//if the player is demoing the game and they are highlighting this option
		if(game_menu_option_highlighted == 3 && demo == true && online_multiplayer == true)
		{
			GameMenuOption3UIText.GetComponent<Text>().color = Color.gray;
		}


		//constant string output to the screen 
		if(GameMenuOption3 != null && online_multiplayer == true)
		{
			// The label is also written only when online play is on. Offline, the object shows
			// whatever text it already held.
			GameMenuOption3UIText.GetComponent<Text>().text = GameMenuOption3;
		}



			



		//assign the color of the text based on which option is currently highlighted, 4
		if(game_menu_option_highlighted != 4)
		{
			// Option 4 uses the same white, green and gray rule as option 2.
			GameMenuOption4UIText.GetComponent<Text>().color = Color.white;
		}
		//if the player is highlighting this option and they aren't demoing, 4
		if(game_menu_option_highlighted == 4 && demo == false)
		{
			GameMenuOption4UIText.GetComponent<Text>().color = Color.green;
		}
		//if the player is highlighting this option and they are demoing, 4
		if(game_menu_option_highlighted == 4 && demo == true)
		{
			GameMenuOption4UIText.GetComponent<Text>().color = Color.gray;
		}
			

		//constant string output to the screen 
		if(GameMenuOption4 != null)
		{
			GameMenuOption4UIText.GetComponent<Text>().text = GameMenuOption4;
		}


		//assign the color of the text based on which option is currently highlighted, 5
		if(game_menu_option_highlighted != 5)
		{
			// Options 5 to 7 ignore demo and turn green whenever highlighted. With index 6, option
			// 5 is white and option 6 green.
			GameMenuOption5UIText.GetComponent<Text>().color = Color.white;
		}
		if(game_menu_option_highlighted == 5)
		{
			GameMenuOption5UIText.GetComponent<Text>().color = Color.green;
		}

		//constant string output to the screen 
		if(GameMenuOption5 != null)
		{
			GameMenuOption5UIText.GetComponent<Text>().text = GameMenuOption5;
		}



		//assign the color of the text based on which option is currently highlighted, 6
		if(game_menu_option_highlighted != 6)
		{
			GameMenuOption6UIText.GetComponent<Text>().color = Color.white;
		}
		if(game_menu_option_highlighted == 6)
		{
			GameMenuOption6UIText.GetComponent<Text>().color = Color.green;
		}

		//constant string output to the screen 
		if(GameMenuOption6 != null)
		{
			GameMenuOption6UIText.GetComponent<Text>().text = GameMenuOption6;
		}



		//assign the color of the text based on which option is currently highlighted, 7
		if(game_menu_option_highlighted != 7)
		{
			GameMenuOption7UIText.GetComponent<Text>().color = Color.white;
		}
		if(game_menu_option_highlighted == 7)
		{
			GameMenuOption7UIText.GetComponent<Text>().color = Color.green;
		}

		//constant string output to the screen 
		if(GameMenuOption7 != null)
		{
			// Any highlighted index outside 1 to 7 leaves all seven options white.
			GameMenuOption7UIText.GetComponent<Text>().text = GameMenuOption7;
		}



		//constant string output to the screen, 1
		if(GameMenuInformation1 != null)
		{
			GameMenuInformation1UIText.GetComponent<Text>().text = GameMenuInformation1;
		}


			
		//constant string output to the screen, 2
		if(player2_is_playing == false)
		{
			GameMenuInformation2UIText.GetComponent<Text>().color = Color.white;
		}
		if(player2_is_playing == true)
		{
			GameMenuInformation2UIText.GetComponent<Text>().color = Color.blue;
		}

		if(GameMenuInformation2 != null)
		{
			GameMenuInformation2UIText.GetComponent<Text>().text = GameMenuInformation2;
		}


			
		//constant string output to the screen, 3
		if(player3_is_playing == false)
		{
			GameMenuInformation3UIText.GetComponent<Text>().color = Color.white;
		}
		if(player3_is_playing == true)
		{
			GameMenuInformation3UIText.GetComponent<Text>().color = Color.yellow;
		}

		//constant string output to the screen, 3
		if(GameMenuInformation3 != null)
		{
			GameMenuInformation3UIText.GetComponent<Text>().text = GameMenuInformation3;
		}


			


		//constant string output to the screen, 4
		if(player4_is_playing == false)
		{
			GameMenuInformation4UIText.GetComponent<Text>().color = Color.white;
		}
		if(player4_is_playing == true)
		{
			GameMenuInformation4UIText.GetComponent<Text>().color = Color.red;
		}

		if(GameMenuInformation4 != null)
		{
			// As with the option labels, a null string field leaves the line's current text
			// unchanged.
			GameMenuInformation4UIText.GetComponent<Text>().text = GameMenuInformation4;
		}
	}
}
