/*
 * Hands the session host role from a host player who has left to another player, and keeps this
 * device's own host flag in step with the recorded host name. AutoChangeHost is the entry point
 * for the handoff. For the departed host, it walks the other players' paddle flags in a fixed
 * order. For each match it raises change_host and that paddle's selection flag, then calls
 * ChangeHost. ChangeHost reads those two flags and either cancels (CPU paddle or player already
 * host) or rewrites HostName, HostGamerTag, the four playerN_is_host flags and the update
 * requests. In every case it also resets scrolling and paddle highlights. CheckHostStatus compares
 * YourName against the HostName that ChangeHost writes.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Dual_Pong_PC : MonoBehaviour {


	/// <summary>
	/// Sets your_device_is_host from a plain string comparison of YourName with HostName, so it
	/// reflects whatever name ChangeHost last stored as host.
	/// </summary>
	private void CheckHostStatus() {
		
		// C# string == compares contents, and two null strings count as equal, so an unset
		// YourName and HostName make this device host.
		if (YourName == HostName) {
			
			if (!your_device_is_host) {
				
				your_device_is_host = true;
			}
		}
		// This is the exact complement of the check above, so after the method runs the flag
		// always matches the comparison, whatever it held before.
		if (YourName != HostName) {
			
			if (your_device_is_host) {
				
				your_device_is_host = false;
			}
		}
	}

	/// <summary>
	/// Each of the four blocks below only acts when that player is both marked as having left and
	/// still flagged as host. Within a block, candidates are tried player by player in rotation
	/// after the leaver, and paddle 1 to 4 within each player. Worked example: player 1 hosts and
	/// leaves, GamersInSession is 2, and p2_is_paddle3 is set. The p2 paddle 1 and 2 checks fail.
	/// The paddle 3 check calls ChangeHost, which sets HostName to Paddle3Name, player2_is_host
	/// true and player1_is_host false. Every later player1 check then fails.
	/// </summary>
	private void AutoChangeHost() {
		
		if (player1_left_session && player1_is_host) {
			
			// With GamersInSession at zero or below, no handoff is attempted and the leaving
			// player keeps the host flag.
			if (GamersInSession > 0) {
				
				// player1_is_host is tested again in every branch because a successful ChangeHost
				// clears it. That stops later candidates from overriding the first one chosen. A
				// cancelled attempt leaves it true, so the next candidate is still tried.
				if (player1_is_host && p2_is_paddle1) {

					// These three flags are set together with the paddle selection below.
					// ChangeHost acts only while change_host and a paddleN_is_selected flag are
					// both true.
					change_sides = false;

					remove_player = false;

					change_host = true;

					paddle1_is_selected = true;

					// ChangeHost resolves the request synchronously. When its guards match, it
					// clears change_host and the selection flag before returning, so the next
					// branch starts from a clean request.
					ChangeHost();
				}
				if (player1_is_host && p2_is_paddle2) {

					change_sides = false;

					remove_player = false;

					change_host = true;

					paddle2_is_selected = true;

					ChangeHost();
				}
				if (player1_is_host && p2_is_paddle3) {
					
					change_sides = false;
					
					remove_player = false;
					
					change_host = true;
					
					paddle3_is_selected = true;
					
					ChangeHost();
				}
				if (player1_is_host && p2_is_paddle4) {
					
					change_sides = false;
					
					remove_player = false;
					
					change_host = true;
					
					paddle4_is_selected = true;
					
					ChangeHost();
				}
				// Player 3's paddles are tried only if no player 2 paddle produced a handoff.
				if (player1_is_host && p3_is_paddle1) {
					
					change_sides = false;
					
					remove_player = false;
					
					change_host = true;
					
					paddle1_is_selected = true;
					
					ChangeHost();
				}
				if (player1_is_host && p3_is_paddle2) {
					
					change_sides = false;
					
					remove_player = false;
					
					change_host = true;
					
					paddle2_is_selected = true;
					
					ChangeHost();
				}
				if (player1_is_host && p3_is_paddle3) {
					
					change_sides = false;
					
					remove_player = false;
					
					change_host = true;
					
					paddle3_is_selected = true;
					
					ChangeHost();
				}
				if (player1_is_host && p3_is_paddle4) {
					
					change_sides = false;
					
					remove_player = false;
					
					change_host = true;
					
					paddle4_is_selected = true;
					
					ChangeHost();
				}
				// Player 4 is the last fallback in player 1's rotation.
				if (player1_is_host && p4_is_paddle1) {
					
					change_sides = false;
					
					remove_player = false;
					
					change_host = true;
					
					paddle1_is_selected = true;
					
					ChangeHost();
				}
				if (player1_is_host && p4_is_paddle2) {
					
					change_sides = false;
					
					remove_player = false;
					
					change_host = true;
					
					paddle2_is_selected = true;
					
					ChangeHost();
				}
				if (player1_is_host && p4_is_paddle3) {
					
					change_sides = false;
					
					remove_player = false;
					
					change_host = true;
					
					paddle3_is_selected = true;
					
					ChangeHost();
				}
				if (player1_is_host && p4_is_paddle4) {
					
					change_sides = false;
					
					remove_player = false;
					
					change_host = true;
					
					paddle4_is_selected = true;
					
					ChangeHost();
				}
			}
		}
		// Player 2's rotation is 3, 4, then 1. This block runs after player 1's block in the same
		// call. If player 1 just handed the host role to player 2 and player2_left_session is also
		// set, the role is passed on again here.
		if (player2_left_session && player2_is_host) {
			
			if (GamersInSession > 0) {
				// The host flag is checked per branch for the same reason as in player 1's block:
				// once ChangeHost moves the role away, the remaining branches are skipped.
				if (player2_is_host && p3_is_paddle1) {
					
					change_sides = false;
					
					remove_player = false;
					
					change_host = true;
					
					paddle1_is_selected = true;
					
					ChangeHost();
				}
				if (player2_is_host && p3_is_paddle2) {
					
					change_sides = false;
					
					remove_player = false;
					
					change_host = true;
					
					paddle2_is_selected = true;
					
					ChangeHost();
				}
				if (player2_is_host && p3_is_paddle3) {
					
					change_sides = false;
					
					remove_player = false;
					
					change_host = true;
					
					paddle3_is_selected = true;
					
					ChangeHost();
				}
				if (player2_is_host && p3_is_paddle4) {
					
					change_sides = false;
					
					remove_player = false;
					
					change_host = true;
					
					paddle4_is_selected = true;
					
					ChangeHost();
				}
				if (player2_is_host && p4_is_paddle1) {
					
					change_sides = false;
					
					remove_player = false;
					
					change_host = true;
					
					paddle1_is_selected = true;
					
					ChangeHost();
				}
				if (player2_is_host && p4_is_paddle2) {
					
					change_sides = false;
					
					remove_player = false;
					
					change_host = true;
					
					paddle2_is_selected = true;
					
					ChangeHost();
				}
				if (player2_is_host && p4_is_paddle3) {
					
					change_sides = false;
					
					remove_player = false;
					
					change_host = true;
					
					paddle3_is_selected = true;
					
					ChangeHost();
				}
				if (player2_is_host && p4_is_paddle4) {
					
					change_sides = false;
					
					remove_player = false;
					
					change_host = true;
					
					paddle4_is_selected = true;
					
					ChangeHost();
				}
				// Player 1 is tried last for player 2, which is the wrap-around of the rotation.
				if (player2_is_host && p1_is_paddle1) {
					
					change_sides = false;
					
					remove_player = false;
					
					change_host = true;
					
					paddle1_is_selected = true;
					
					ChangeHost();
				}
				if (player2_is_host && p1_is_paddle2) {
					
					change_sides = false;
					
					remove_player = false;
					
					change_host = true;
					
					paddle2_is_selected = true;
					
					ChangeHost();
				}
				if (player2_is_host && p1_is_paddle3) {
					
					change_sides = false;
					
					remove_player = false;
					
					change_host = true;
					
					paddle3_is_selected = true;
					
					ChangeHost();
				}
				if (player2_is_host && p1_is_paddle4) {
					
					change_sides = false;
					
					remove_player = false;
					
					change_host = true;
					
					paddle4_is_selected = true;
					
					ChangeHost();
				}
			}
		}
		// Player 3's rotation is 4, 1, then 2. A host received from an earlier block in this call
		// is passed on again here if player 3 has also left.
		if (player3_left_session && player3_is_host) {
			
			if (GamersInSession > 0) {
				
				if (player3_is_host && p4_is_paddle1) {
					
					change_sides = false;
					
					remove_player = false;
					
					change_host = true;
					
					paddle1_is_selected = true;
					
					ChangeHost();
				}
				if (player3_is_host && p4_is_paddle2) {
					
					change_sides = false;
					
					remove_player = false;
					
					change_host = true;
					
					paddle2_is_selected = true;
					
					ChangeHost();
				}
				if (player3_is_host && p4_is_paddle3) {
					
					change_sides = false;
					
					remove_player = false;
					
					change_host = true;
					
					paddle3_is_selected = true;
					
					ChangeHost();
				}
				if (player3_is_host && p4_is_paddle4) {
					
					change_sides = false;
					
					remove_player = false;
					
					change_host = true;
					
					paddle4_is_selected = true;
					
					ChangeHost();
				}
				// Player 1 comes second here, after player 4's paddles.
				if (player3_is_host && p1_is_paddle1) {
					
					change_sides = false;
					
					remove_player = false;
					
					change_host = true;
					
					paddle1_is_selected = true;
					
					ChangeHost();
				}
				if (player3_is_host && p1_is_paddle2) {
					
					change_sides = false;
					
					remove_player = false;
					
					change_host = true;
					
					paddle2_is_selected = true;
					
					ChangeHost();
				}
				if (player3_is_host && p1_is_paddle3) {
					
					change_sides = false;
					
					remove_player = false;
					
					change_host = true;
					
					paddle3_is_selected = true;
					
					ChangeHost();
				}
				if (player3_is_host && p1_is_paddle4) {
					
					change_sides = false;
					
					remove_player = false;
					
					change_host = true;
					
					paddle4_is_selected = true;
					
					ChangeHost();
				}
				if (player3_is_host && p2_is_paddle1) {
					
					change_sides = false;
					
					remove_player = false;
					
					change_host = true;
					
					paddle1_is_selected = true;
					
					ChangeHost();
				}
				if (player3_is_host && p2_is_paddle2) {
					
					change_sides = false;
					
					remove_player = false;
					
					change_host = true;
					
					paddle2_is_selected = true;
					
					ChangeHost();
				}
				if (player3_is_host && p2_is_paddle3) {
					
					change_sides = false;
					
					remove_player = false;
					
					change_host = true;
					
					paddle3_is_selected = true;
					
					ChangeHost();
				}
				if (player3_is_host && p2_is_paddle4) {
					
					change_sides = false;
					
					remove_player = false;
					
					change_host = true;
					
					paddle4_is_selected = true;
					
					ChangeHost();
				}
			}
		}
		// Player 4's rotation is 1, 2, then 3. This is the last block, so a role handed back to
		// player 1 here is not re-examined until the next call.
		if (player4_left_session && player4_is_host) {
			
			if (GamersInSession > 0) {
				
				if (player4_is_host && p1_is_paddle1) {
					
					change_sides = false;
					
					remove_player = false;
					
					change_host = true;
					
					paddle1_is_selected = true;
					
					ChangeHost();
				}
				if (player4_is_host && p1_is_paddle2) {
					
					change_sides = false;
					
					remove_player = false;
					
					change_host = true;
					
					paddle2_is_selected = true;
					
					ChangeHost();
				}
				if (player4_is_host && p1_is_paddle3) {
					
					change_sides = false;
					
					remove_player = false;
					
					change_host = true;
					
					paddle3_is_selected = true;
					
					ChangeHost();
				}
				if (player4_is_host && p1_is_paddle4) {
					
					change_sides = false;
					
					remove_player = false;
					
					change_host = true;
					
					paddle4_is_selected = true;
					
					ChangeHost();
				}
				if (player4_is_host && p2_is_paddle1) {
					
					change_sides = false;
					
					remove_player = false;
					
					change_host = true;
					
					paddle1_is_selected = true;
					
					ChangeHost();
				}
				if (player4_is_host && p2_is_paddle2) {
					
					change_sides = false;
					
					remove_player = false;
					
					change_host = true;
					
					paddle2_is_selected = true;
					
					ChangeHost();
				}
				if (player4_is_host && p2_is_paddle3) {
					
					change_sides = false;
					
					remove_player = false;
					
					change_host = true;
					
					paddle3_is_selected = true;
					
					ChangeHost();
				}
				if (player4_is_host && p2_is_paddle4) {
					
					change_sides = false;
					
					remove_player = false;
					
					change_host = true;
					
					paddle4_is_selected = true;
					
					ChangeHost();
				}
				if (player4_is_host && p3_is_paddle1) {
					
					change_sides = false;
					
					remove_player = false;
					
					change_host = true;
					
					paddle1_is_selected = true;
					
					ChangeHost();
				}
				if (player4_is_host && p3_is_paddle2) {
					
					change_sides = false;
					
					remove_player = false;
					
					change_host = true;
					
					paddle2_is_selected = true;
					
					ChangeHost();
				}
				if (player4_is_host && p3_is_paddle3) {
					
					change_sides = false;
					
					remove_player = false;
					
					change_host = true;
					
					paddle3_is_selected = true;
					
					ChangeHost();
				}
				if (player4_is_host && p3_is_paddle4) {
					
					change_sides = false;
					
					remove_player = false;
					
					change_host = true;
					
					paddle4_is_selected = true;
					
					ChangeHost();
				}
			}
		}
	}



	/// <summary>
	/// Resolves one pending host-change request described by change_host plus one
	/// paddleN_is_selected flag. The checks are ordered: CPU paddles first, then transfers to a
	/// non-host player, then requests from the current host. Every matching branch clears
	/// change_host, so at most one branch acts per call. If nothing matches, for example a selected
	/// paddle with no player or CPU flag, both change_host and the selection flag stay set after
	/// return.
	/// </summary>
	private void ChangeHost() {
		
		// A CPU-controlled paddle cannot take the host role. The request is dropped by clearing
		// both flags, which also blocks every later branch.
		if (change_host && paddle1_is_selected && cpu_is_paddle1) {  //cpu paddle 1
			
			paddle1_is_selected = false;
			change_host = false;
		}
		if (change_host && paddle2_is_selected && cpu_is_paddle2) {  //cpu paddle 2
			
			paddle2_is_selected = false;
			change_host = false;
		}
		if (change_host && paddle3_is_selected && cpu_is_paddle3) {  //cpu paddle 3
			
			paddle3_is_selected = false;
			change_host = false;
		}
		if (change_host && paddle4_is_selected && cpu_is_paddle4) {  //cpu paddle 4
			
			paddle4_is_selected = false;
			change_host = false;
		}
		// The host identity is taken from the selected paddle's name, not from the player number.
		// HostGamerTag is then copied from that same value.
		if (change_host && paddle1_is_selected && p1_is_paddle1 && !player1_is_host) {  //player 1 wants to be host
			
			HostName = null;

			HostName = Paddle1Name;

			HostGamerTag = null;

			HostGamerTag = HostName;
			
			// The other three host flags are cleared before this player's flag is set, so exactly
			// one playerN_is_host is true after a transfer.
			player2_is_host = false;
			player3_is_host = false;
			player4_is_host = false;
			
			// Requests a refresh of the session and lobby data so they show the new host. Other
			// code acts on these flags.
			update_game_sessions = true;
			update_game_lobby = true;
			
			player1_is_host = true;

			paddle1_is_selected = false;
			// Clearing change_host here ends the chain. All later blocks test it first and are
			// skipped.
			change_host = false;
		}
		// Same transfer as above for player 2 on paddle 1. It is reached only if no earlier block
		// cleared change_host.
		if (change_host && paddle1_is_selected && p2_is_paddle1 && !player2_is_host) {  //player 2 wants to be host
			
			HostName = null;

			HostName = Paddle1Name;

			HostGamerTag = null;

			HostGamerTag = HostName;
			
			player1_is_host = false;
			player3_is_host = false;
			player4_is_host = false;
			
			update_game_sessions = true;
			update_game_lobby = true;
			
			player2_is_host = true;

			paddle1_is_selected = false;

			change_host = false;
		}
		if (change_host && paddle1_is_selected && p3_is_paddle1 && !player3_is_host) {  //player 3 wants to be host
			
			HostName = null;

			HostName = Paddle1Name;

			HostGamerTag = null;

			HostGamerTag = HostName;
			
			player1_is_host = false;
			player2_is_host = false;
			player4_is_host = false;
			
			update_game_sessions = true;
			update_game_lobby = true;
			
			player3_is_host = true;

			paddle1_is_selected = false;

			change_host = false;
		}
		if (change_host && paddle1_is_selected && p4_is_paddle1 && !player4_is_host) {  //player 4 wants to be host
			
			HostName = null;

			HostName = Paddle1Name;

			HostGamerTag = null;

			HostGamerTag = HostName;
			
			player1_is_host = false;
			player2_is_host = false;
			player3_is_host = false;
			
			update_game_sessions = true;
			update_game_lobby = true;
			
			player4_is_host = true;

			paddle1_is_selected = false;

			change_host = false;
		}
		// Paddle 2 transfers use Paddle2Name as the new HostName. They are otherwise identical to
		// the paddle 1 group.
		if (change_host && paddle2_is_selected && p1_is_paddle2 && !player1_is_host) {  //player 1 wants to be host
			
			HostName = null;

			HostName = Paddle2Name;

			HostGamerTag = null;

			HostGamerTag = HostName;
			
			player2_is_host = false;
			player3_is_host = false;
			player4_is_host = false;
			
			update_game_sessions = true;
			update_game_lobby = true;
			
			player1_is_host = true;

			paddle2_is_selected = false;

			change_host = false;
		}
		if (change_host && paddle2_is_selected && p2_is_paddle2 && !player2_is_host) {  //player 2 wants to be host
			
			HostName = null;

			HostName = Paddle2Name;

			HostGamerTag = null;

			HostGamerTag = HostName;
			
			player1_is_host = false;
			player3_is_host = false;
			player4_is_host = false;
			
			update_game_sessions = true;
			update_game_lobby = true;
			
			player2_is_host = true;

			paddle2_is_selected = false;

			change_host = false;
		}
		if (change_host && paddle2_is_selected && p3_is_paddle2 && !player3_is_host) {  //player 3 wants to be host
			
			HostName = null;

			HostName = Paddle2Name;

			HostGamerTag = null;

			HostGamerTag = HostName;
			
			player1_is_host = false;
			player2_is_host = false;
			player4_is_host = false;
			
			update_game_sessions = true;
			update_game_lobby = true;
			
			player3_is_host = true;

			paddle2_is_selected = false;

			change_host = false;
		}
		if (change_host && paddle2_is_selected && p4_is_paddle2 && !player4_is_host) {  //player 4 wants to be host
			
			HostName = null;

			HostName = Paddle2Name;

			HostGamerTag = null;

			HostGamerTag = HostName;
			
			player1_is_host = false;
			player2_is_host = false;
			player3_is_host = false;
			
			update_game_sessions = true;
			update_game_lobby = true;
			
			player4_is_host = true;

			paddle2_is_selected = false;

			change_host = false;
		}
		// Paddle 3 transfers, taking Paddle3Name as the host name.
		if (change_host && paddle3_is_selected && p1_is_paddle3 && !player1_is_host) {  //player 1 wants to be host
			
			HostName = null;

			HostName = Paddle3Name;

			HostGamerTag = null;

			HostGamerTag = HostName;
			
			player2_is_host = false;
			player3_is_host = false;
			player4_is_host = false;
			
			update_game_sessions = true;
			update_game_lobby = true;
			
			player1_is_host = true;

			paddle3_is_selected = false;

			change_host = false;
		}
		if (change_host && paddle3_is_selected && p2_is_paddle3 && !player2_is_host) {  //player 2 wants to be host
			
			HostName = null;

			HostName = Paddle3Name;

			HostGamerTag = null;

			HostGamerTag = HostName;
			
			player1_is_host = false;
			player3_is_host = false;
			player4_is_host = false;
			
			update_game_sessions = true;
			update_game_lobby = true;
			
			player2_is_host = true;

			paddle3_is_selected = false;

			change_host = false;
		}
		if (change_host && paddle3_is_selected && p3_is_paddle3 && !player3_is_host) {  //player 3 wants to be host
			
			HostName = null;

			HostName = Paddle3Name;
			
			HostGamerTag = null;

			HostGamerTag = HostName;

			player1_is_host = false;
			player2_is_host = false;
			player4_is_host = false;
			
			update_game_sessions = true;
			update_game_lobby = true;
			
			player3_is_host = true;

			paddle3_is_selected = false;

			change_host = false;
		}
		if (change_host && paddle3_is_selected && p4_is_paddle3 && !player4_is_host) {  //player 4 wants to be host
			
			HostName = null;

			HostName = Paddle3Name;

			HostGamerTag = null;

			HostGamerTag = HostName;
			
			player1_is_host = false;
			player2_is_host = false;
			player3_is_host = false;
			
			update_game_sessions = true;
			update_game_lobby = true;
			
			player4_is_host = true;

			paddle3_is_selected = false;

			change_host = false;
		}
		// Paddle 4 transfers, taking Paddle4Name as the host name.
		if (change_host && paddle4_is_selected && p1_is_paddle4 && !player1_is_host) {  //player 1 wants to be host
			
			HostName = null;

			HostName = Paddle4Name;

			HostGamerTag = null;

			HostGamerTag = HostName;
			
			player2_is_host = false;
			player3_is_host = false;
			player4_is_host = false;
			
			update_game_sessions = true;
			update_game_lobby = true;
			
			player1_is_host = true;

			paddle4_is_selected = false;

			change_host = false;
		}
		if (change_host && paddle4_is_selected && p2_is_paddle4 && !player2_is_host) {  //player 2 wants to be host
			
			HostName = null;

			HostName = Paddle4Name;

			HostGamerTag = null;

			HostGamerTag = HostName;
			
			player1_is_host = false;
			player3_is_host = false;
			player4_is_host = false;
			
			update_game_sessions = true;
			update_game_lobby = true;
			
			player2_is_host = true;

			paddle4_is_selected = false;

			change_host = false;
		}
		if (change_host && paddle4_is_selected && p3_is_paddle4 && !player3_is_host) {  //player 3 wants to be host
			
			HostName = null;

			HostName = Paddle4Name;

			HostGamerTag = null;

			HostGamerTag = HostName;
			
			player1_is_host = false;
			player2_is_host = false;
			player4_is_host = false;
			
			update_game_sessions = true;
			update_game_lobby = true;
			
			player3_is_host = true;

			paddle4_is_selected = false;

			change_host = false;
		}
		if (change_host && paddle4_is_selected && p4_is_paddle4 && !player4_is_host) {  //player 4 wants to be host
			
			HostName = null;

			HostName = Paddle4Name;

			HostGamerTag = null;

			HostGamerTag = HostName;
			
			player1_is_host = false;
			player2_is_host = false;
			player3_is_host = false;
			
			update_game_sessions = true;
			update_game_lobby = true;
			
			player4_is_host = true;

			paddle4_is_selected = false;

			change_host = false;
		}
		// These branches handle a request where the selected paddle already belongs to the host.
		// The request is consumed without touching HostName or the update flags. They sit after
		// the transfers because the transfer checks require the player not to be host, so the two
		// groups never overlap.
		if (change_host && paddle1_is_selected && p1_is_paddle1 && player1_is_host) {  //player 1 wants to be host, but is already host

			paddle1_is_selected = false;
			change_host = false;
		}
		if (change_host && paddle1_is_selected && p2_is_paddle1 && player2_is_host) {  //player 2 wants to be host, but is already host

			paddle1_is_selected = false;
			change_host = false;
		}
		if (change_host && paddle1_is_selected && p3_is_paddle1 && player3_is_host) {  //player 3 wants to be host, but is already host

			paddle1_is_selected = false;
			change_host = false;
		}
		if (change_host && paddle1_is_selected && p4_is_paddle1 && player4_is_host) {  //player 4 wants to be host, but is already host

			paddle1_is_selected = false;
			change_host = false;
		}
		// Same no-op consumption for paddle 2 when its player is already host.
		if (change_host && paddle2_is_selected && p1_is_paddle2 && player1_is_host) {  //player 1 wants to be host, but is already host

			paddle2_is_selected = false;
			change_host = false;
		}
		if (change_host && paddle2_is_selected && p2_is_paddle2 && player2_is_host) {  //player 2 wants to be host, but is already host

			paddle2_is_selected = false;
			change_host = false;
		}
		if (change_host && paddle2_is_selected && p3_is_paddle2 && player3_is_host) {  //player 3 wants to be host, but is already host

			paddle2_is_selected = false;
			change_host = false;
		}
		if (change_host && paddle2_is_selected && p4_is_paddle2 && player4_is_host) {  //player 4 wants to be host, but is already host

			paddle2_is_selected = false;
			change_host = false;
		}
		// Same no-op consumption for paddle 3.
		if (change_host && paddle3_is_selected && p1_is_paddle3 && player1_is_host) {  //player 1 wants to be host, but is already host

			paddle3_is_selected = false;
			change_host = false;
		}
		if (change_host && paddle3_is_selected && p2_is_paddle3 && player2_is_host) {  //player 2 wants to be host, but is already host

			paddle3_is_selected = false;
			change_host = false;
		}
		if (change_host && paddle3_is_selected && p3_is_paddle3 && player3_is_host) {  //player 3 wants to be host, but is already host

			paddle3_is_selected = false;
			change_host = false;
		}
		if (change_host && paddle3_is_selected && p4_is_paddle3 && player4_is_host) {  //player 4 wants to be host, but is already host

			paddle3_is_selected = false;
			change_host = false;
		}
		// Same no-op consumption for paddle 4.
		if (change_host && paddle4_is_selected && p1_is_paddle4 && player1_is_host) {  //player 1 wants to be host, but is already host

			paddle4_is_selected = false;
			change_host = false;
		}
		if (change_host && paddle4_is_selected && p2_is_paddle4 && player2_is_host) {  //player 2 wants to be host, but is already host

			paddle4_is_selected = false;
			change_host = false;
		}
		if (change_host && paddle4_is_selected && p3_is_paddle4 && player3_is_host) {  //player 3 wants to be host, but is already host

			paddle4_is_selected = false;
			change_host = false;
		}
		if (change_host && paddle4_is_selected && p4_is_paddle4 && player4_is_host) {  //player 4 wants to be host, but is already host

			paddle4_is_selected = false;
			change_host = false;
		}

		// Runs on every call, whether a transfer happened, the request was cancelled, or nothing
		// matched. It stops any scrolling.
		scroll_up = false;
		scroll_down = false;
		
		// All four paddle highlights are cleared unconditionally, so no paddle stays highlighted
		// after a host-change attempt.
		if (paddle1_is_highlighted) {
			
			paddle1_is_highlighted = false;
		}
		if (paddle2_is_highlighted) {
			
			paddle2_is_highlighted = false;
		}
		if (paddle3_is_highlighted) {
			
			paddle3_is_highlighted = false;
		}
		if (paddle4_is_highlighted) {
			
			paddle4_is_highlighted = false;
		}
	}
}
