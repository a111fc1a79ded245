using UnityEngine;
using UnityEngine.UI;
public partial class Dual_Pong_PC : MonoBehaviour
{
	private void SetTheNeededDefaultSettings()
	{
		if(set_defaults == 0)
		{
			game_sessions = false;
			game_lobby = false;
			first_game_session = true; // Indicates that a game session has not started yet;
			return_to_story_game_session = false; // This value is based on whether the first_game_session value is false and the story_gm value is 1
			rejoin_story_game_session = false; // This is another way to keep track of if each player is rejoining the story game session
			rejoin_s_game_lobby = false; // singles_gm
			rejoin_t_game_lobby = false; // team_gm
			rejoin_b_game_lobby = false; // battle_gm
			rejoin_cp_game_lobby = false; // classic_pong_gm
			online = false; // This is based on whether the network is connected.
			internet_failed = false;
			beat_juggling = false;
			cpu_is_paddle1 = false;
			cpu_is_paddle2 = true;
			cpu_is_paddle3 = true;
			cpu_is_paddle4 = true;
			p1_is_paddle1 = true;
			p1_is_paddle2 = false;
			p1_is_paddle3 = false;
			p1_is_paddle4 = false;
			p2_is_paddle1 = false;
			p2_is_paddle2 = false;
			p2_is_paddle3 = false;
			p2_is_paddle4 = false;
			p3_is_paddle1 = false;
			p3_is_paddle2 = false;
			p3_is_paddle3 = false;
			p3_is_paddle4 = false;
			p4_is_paddle1 = false;
			p4_is_paddle2 = false;
			p4_is_paddle3 = false;
			p4_is_paddle4 = false;
			game_is_over = false;
			skip_next_action_p1 = false;
			skip_next_action_p2 = false;
			skip_next_action_p3 = false;
			skip_next_action_p4 = false;
			update_game_menu = true;
			update_game_sessions = true;
			update_game_lobby = true;
			scroll_up = false;
			scroll_down = false;
			change_host = false;
			change_sides = false;
			change_slots = true;
			remove_player = false;
			create_story_session = false;
			player1_is_signed_in = true;
			player2_is_playing = false;
			player3_is_playing = false;
			player4_is_playing = false;
			player1_is_ready = false; // Player1 indicates that they are ready
			player2_is_ready = false;
			player3_is_ready = false;
			player4_is_ready = false;
			player1_readying_up = false;
			player2_readying_up = false;
			player3_readying_up = false;
			player4_readying_up = false;
			player1_canceling_action = false;
			player2_canceling_action = false;
			player3_canceling_action = false;
			player4_canceling_action = false;
			player1_leaving_session = false;
			player2_leaving_session = false;
			player3_leaving_session = false;
			player4_leaving_session = false;
			player1_left_session = false;
			player2_left_session = false;
			player3_left_session = false;
			player4_left_session = false;
			player1_is_host = false;
			player2_is_host = false;
			player3_is_host = false;
			player4_is_host = false;
			player1_is_active = false;
			player2_is_active = false;
			player3_is_active = false;
			player4_is_active = false;
			paddle1_is_selected = false;
			paddle2_is_selected = false;
			paddle3_is_selected = false;
			paddle4_is_selected = false;
			paddle1_is_highlighted = false;
			paddle2_is_highlighted = false;
			paddle3_is_highlighted = false;
			paddle4_is_highlighted = false;
			you_are_in_a_game_session = false;
			you_left_the_session = false;
			your_device_is_host = false;
			player1_just_joined = false;
			player2_just_joined = false;
			player3_just_joined = false;
			player4_just_joined = false;

			game_menu_option_highlighted = 1;
			game_menu_option2_choice = 1;
			game_menu_option3_choice = 1;
			game_menu_option4_choice = 1;
			game_music = RandomNumber(1,8);
			game_cutscene = 0;
			p1_time_delay_up = 0;
			p2_time_delay_up = 0;
			p3_time_delay_up = 0;
			p4_time_delay_up = 0;
			p1_time_delay_down = 0;
			p2_time_delay_down = 0;
			p3_time_delay_down = 0;
			p4_time_delay_down = 0;
			p1_time_delay_left = 0;
			p2_time_delay_left = 0;
			p3_time_delay_left = 0;
			p4_time_delay_left = 0;
			p1_time_delay_right = 0;
			p2_time_delay_right = 0;
			p3_time_delay_right = 0;
			p4_time_delay_right = 0;
			game_event_type = 1;
			game_mode = 0;
			exit_game = 0;
			gameplay = 0;

			game_menu = 1;
			story_gm = 1;
			singles_gm = 0;
			team_gm = 0;
			battle_gm = 0;
			classic_pong_gm = 0;
			sound_changed = 0;


			local_players = 1; // Because this is a multiplayer game, I need to keep track of how many players are local
			maximumLocalGamers = 1; // this is the max amount of local players a game session can have
			maximumGamers = -1; // this is the max amount of overall players a game session can have
			selectedSessionIndex = -1;
			sessionIndex = -1;
			first_session_displayed = -1;
			last_session_displayed = -1;

			player1_inactivity_time = 0;
			player2_inactivity_time = 0;
			player3_inactivity_time = 0;
			player4_inactivity_time = 0;
			PlayersReady = 0; // this variable keeps track of how many people on the same lobby are ready
			ball_1_offense_timer = ball_offense_time_limit;
			ball_2_offense_timer = ball_offense_time_limit;

			GameEventType = null;
			GameEventType1 = null;
			GameEventType2 = null;
			GameEventType3 = null;
			GameEventType4 = null;
			Player1Name = null;
			Player2Name = null;
			Player3Name = null;
			Player4Name = null;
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
			lobbyInformation1 = null;
			lobbyInformation2 = null;
			lobbyInformation3 = null;
			lobbyInformation4 = null;

			HostName = null;
			YourName = null;
			playerJoined = null;
			playerLeft = null;
			myPlayer = null;
			remotePlayer = null;
			yourLeaderboardStats = null;
			yourAchievements = null;

			set_defaults = 1;

		} // end of default scope
	} // end of SetTheNeededDefaultSettings

} // end of main script
