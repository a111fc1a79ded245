/*
 * Builds the lobby's status entry for each paddle slot in whichever game mode flag equals 1:
 * Singles, Team, Battle or Classic Pong. For each slot, UpdateGameLobby checks the CPU and players
 * 1 to 4 to see who is assigned there, then writes that occupant's name into PaddleNName and a
 * one-line entry into lobbyInformationN. Each entry has the form name | side | paddle | readiness
 * | host role and ends with a newline. Every block also requires its slot's lobbyInformation
 * string to still be null, so the first matching block fills the slot and all later blocks for
 * that slot are skipped. Singles and Classic Pong fill paddles 1 and 2 from the CPU and players 1
 * and 2; Team and Battle fill paddles 1 to 4 from the CPU and players 1 to 4.
 */
using UnityEngine.UI;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.SceneManagement;

public partial class Dual_Pong_PC : MonoBehaviour
{
	/// <summary>
	/// Reads only occupant flags, ready and host flags and player names, and writes only
	/// PaddleNName and lobbyInformationN for N from 1 to 4. It never sets a lobbyInformation string
	/// back to null, so once every slot is filled, calling it again changes nothing. Within a slot,
	/// the order of the blocks is the precedence: the CPU first, then players 1, 2, 3 and 4. For
	/// example, if cpu_is_paddle1 and p1_is_paddle1 were both true in Singles, paddle 1 would read
	/// CPU, because the CPU block fills lobbyInformation1 and every player 1 block then finds it
	/// non-null. A mode flag must equal exactly 1, so any other value fills nothing.
	/// </summary>
	private void UpdateGameLobby()
	{
		// A CPU slot is not checked against any ready or host flag; its entry is a fixed string
		// saying Stays Ready and Never Host. Paddle1Name gets the bare word CPU while the entry
		// says CPU 1, so the name field does not carry the paddle number.
		if (cpu_is_paddle1 && singles_gm == 1 && lobbyInformation1 == null) {
			Paddle1Name = null;
			Paddle1Name = "CPU";
			lobbyInformation1 = "CPU 1 | Left Side | Paddle 1 | Stays Ready | Never Host\n";
		}
		
		// Player 1 has four blocks, one for each combination of player1_is_ready and
		// player1_is_host. Their conditions exclude each other, so at most one of them can match
		// in a call. This one is the case where neither flag is set, giving Not Ready | Not Host.
		if (p1_is_paddle1 && singles_gm == 1 && lobbyInformation1 == null && !player1_is_ready && !player1_is_host) {
			Paddle1Name = null;
			Paddle1Name = Player1Name;
			// Player1Name is joined as it is. In C#, a null string concatenates as empty, so with
			// a null name the entry would begin with " | Left Side".
			lobbyInformation1 = Player1Name + " | Left Side | Paddle 1 | Not Ready | Not Host\n";
		}
		
		// Every condition includes lobbyInformation1 == null. So if a player's Not Ready entry was
		// already written, this Ready text does not replace it on a later call; the entry changes
		// only after lobbyInformation1 is null again.
		if (p1_is_paddle1 && singles_gm == 1 && lobbyInformation1 == null && player1_is_ready && !player1_is_host) {
			Paddle1Name = null;
			Paddle1Name = Player1Name;
			lobbyInformation1 = Player1Name + " | Left Side | Paddle 1 | Ready | Not Host\n";
		}
		
		// Ready and host are separate flags. A host who has not readied up is listed as Not Ready
		// | Host, so the host column says nothing about readiness.
		if (p1_is_paddle1 && singles_gm == 1 && lobbyInformation1 == null && !player1_is_ready && player1_is_host) {
			Paddle1Name = null;
			Paddle1Name = Player1Name;
			lobbyInformation1 = Player1Name + " | Left Side | Paddle 1 | Not Ready | Host\n";
		}
		
		// This is the last player 1 case for paddle 1, with both flags set. If p1_is_paddle1
		// holds, one of these four blocks has filled the slot by this point, so every player 2
		// block below is skipped for paddle 1.
		if (p1_is_paddle1 && singles_gm == 1 && lobbyInformation1 == null && player1_is_ready && player1_is_host) {
			Paddle1Name = null;
			Paddle1Name = Player1Name;
			lobbyInformation1 = Player1Name + " | Left Side | Paddle 1 | Ready | Host\n";
		}
		
		// Player 2 can take paddle 1 in Singles, but only when neither the CPU nor player 1 filled
		// the slot first. The name comes from Player2Name while the text still says Paddle 1, so
		// an entry shows the player's name, not the player's number.
		if (p2_is_paddle1 && singles_gm == 1 && lobbyInformation1 == null && !player2_is_ready && !player2_is_host) {
			Paddle1Name = null;
			Paddle1Name = Player2Name;
			lobbyInformation1 = Player2Name + " | Left Side | Paddle 1 | Not Ready | Not Host\n";
		}
		
		if (p2_is_paddle1 && singles_gm == 1 && lobbyInformation1 == null && player2_is_ready && !player2_is_host) {
			Paddle1Name = null;
			Paddle1Name = Player2Name;
			lobbyInformation1 = Player2Name + " | Left Side | Paddle 1 | Ready | Not Host\n";
		}
		
		if (p2_is_paddle1 && singles_gm == 1 && lobbyInformation1 == null && !player2_is_ready && player2_is_host) {
			Paddle1Name = null;
			Paddle1Name = Player2Name;
			lobbyInformation1 = Player2Name + " | Left Side | Paddle 1 | Not Ready | Host\n";
		}
		
		// This is the final Singles candidate for paddle 1. If no CPU, player 1 or player 2 flag
		// holds for paddle 1, lobbyInformation1 is still null after this block. Paddle1Name then
		// keeps the value it had before the call, unless another mode section whose flag is also 1
		// fills it.
		if (p2_is_paddle1 && singles_gm == 1 && lobbyInformation1 == null && player2_is_ready && player2_is_host)
		{
			Paddle1Name = null;
			Paddle1Name = Player2Name;
			lobbyInformation1 = Player2Name + " | Left Side | Paddle 1 | Ready | Host\n";
		}
		
		// Paddle 2 follows paddle 1's pattern with Right Side text. Its guard reads only
		// lobbyInformation2, so the two slots are filled independently. A player whose flags put
		// them on both paddles would be listed on each.
		if (cpu_is_paddle2 && singles_gm == 1 && lobbyInformation2 == null) {
			Paddle2Name = null;
			Paddle2Name = "CPU";
			lobbyInformation2 = "CPU 2 | Right Side | Paddle 2 | Stays Ready | Never Host\n";
		}
		
		// Player 1 is not tied to paddle 1. With cpu_is_paddle1 and p1_is_paddle2 both true, the
		// two entries become CPU 1 | Left Side | Paddle 1 and Player1Name | Right Side | Paddle 2.
		if (p1_is_paddle2 && singles_gm == 1 && lobbyInformation2 == null && !player1_is_ready && !player1_is_host) {
			Paddle2Name = null;
			Paddle2Name = Player1Name;
			lobbyInformation2 = Player1Name + " | Right Side | Paddle 2 | Not Ready | Not Host\n";
		}
		
		if (p1_is_paddle2 && singles_gm == 1 && lobbyInformation2 == null && player1_is_ready && !player1_is_host) {
			Paddle2Name = null;
			Paddle2Name = Player1Name;
			lobbyInformation2 = Player1Name + " | Right Side | Paddle 2 | Ready | Not Host\n";
		}
		
		// This is the Not Ready | Host case on the right slot. Readiness and host role always come
		// from the occupant's own flags, whichever paddle they hold.
		if (p1_is_paddle2 && singles_gm == 1 && lobbyInformation2 == null && !player1_is_ready && player1_is_host) {
			Paddle2Name = null;
			Paddle2Name = Player1Name;
			lobbyInformation2 = Player1Name + " | Right Side | Paddle 2 | Not Ready | Host\n";
		}
		
		if (p1_is_paddle2 && singles_gm == 1 && lobbyInformation2 == null && player1_is_ready && player1_is_host) {
			Paddle2Name = null;
			Paddle2Name = Player1Name;
			lobbyInformation2 = Player1Name + " | Right Side | Paddle 2 | Ready | Host\n";
		}
		
		// Player 2 is tried for paddle 2 only after the CPU and player 1. If p1_is_paddle2 and
		// p2_is_paddle2 were both true, player 1 would take the slot and these blocks would be
		// skipped.
		if (p2_is_paddle2 && singles_gm == 1 && lobbyInformation2 == null && !player2_is_ready && !player2_is_host) {
			Paddle2Name = null;
			Paddle2Name = Player2Name;
			lobbyInformation2 = Player2Name + " | Right Side | Paddle 2 | Not Ready | Not Host\n";
		}
		
		if (p2_is_paddle2 && singles_gm == 1 && lobbyInformation2 == null && player2_is_ready && !player2_is_host) {
			Paddle2Name = null;
			Paddle2Name = Player2Name;
			lobbyInformation2 = Player2Name + " | Right Side | Paddle 2 | Ready | Not Host\n";
		}
		
		if (p2_is_paddle2 && singles_gm == 1 && lobbyInformation2 == null && !player2_is_ready && player2_is_host) {
			Paddle2Name = null;
			Paddle2Name = Player2Name;
			lobbyInformation2 = Player2Name + " | Right Side | Paddle 2 | Not Ready | Host\n";
		}
		
		// This is the last Singles block. While only singles_gm is 1, Singles looks only at
		// paddles 1 and 2 and only at the CPU and players 1 and 2, so player 3 and 4 flags have no
		// effect and lobbyInformation3 and lobbyInformation4 are left as they are.
		if (p2_is_paddle2 && singles_gm == 1 && lobbyInformation2 == null && player2_is_ready && player2_is_host) {
			Paddle2Name = null;
			Paddle2Name = Player2Name;
			lobbyInformation2 = Player2Name + " | Right Side | Paddle 2 | Ready | Host\n";
		}
		
		// The Team section runs in the same call, after Singles. If singles_gm and team_gm were
		// both 1, paddles 1 and 2 would already hold Singles entries, so these blocks would be
		// skipped for them; paddles 3 and 4 would still be filled here.
		if (cpu_is_paddle1 && team_gm == 1 && lobbyInformation1 == null) {
			Paddle1Name = null;
			Paddle1Name = "CPU";
			lobbyInformation1 = "CPU 1 | Left Side | Paddle 1 | Stays Ready | Never Host\n";
		}
		
		// Team paddle 1 builds the same entry text as Singles paddle 1, so the entry alone does
		// not show which mode produced it.
		if (p1_is_paddle1 && team_gm == 1 && lobbyInformation1 == null && !player1_is_ready && !player1_is_host) {
			Paddle1Name = null;
			Paddle1Name = Player1Name;
			lobbyInformation1 = Player1Name + " | Left Side | Paddle 1 | Not Ready | Not Host\n";
		}
		
		if (p1_is_paddle1 && team_gm == 1 && lobbyInformation1 == null && player1_is_ready && !player1_is_host) {
			Paddle1Name = null;
			Paddle1Name = Player1Name;
			lobbyInformation1 = Player1Name + " | Left Side | Paddle 1 | Ready | Not Host\n";
		}
		
		if (p1_is_paddle1 && team_gm == 1 && lobbyInformation1 == null && !player1_is_ready && player1_is_host) {
			Paddle1Name = null;
			Paddle1Name = Player1Name;
			lobbyInformation1 = Player1Name + " | Left Side | Paddle 1 | Not Ready | Host\n";
		}
		
		if (p1_is_paddle1 && team_gm == 1 && lobbyInformation1 == null && player1_is_ready && player1_is_host) {
			Paddle1Name = null;
			Paddle1Name = Player1Name;
			lobbyInformation1 = Player1Name + " | Left Side | Paddle 1 | Ready | Host\n";
		}
		
		// In Team, the candidates for paddle 1 continue past player 2 to players 3 and 4, tried in
		// that order.
		if (p2_is_paddle1 && team_gm == 1 && lobbyInformation1 == null && !player2_is_ready && !player2_is_host) {
			Paddle1Name = null;
			Paddle1Name = Player2Name;
			lobbyInformation1 = Player2Name + " | Left Side | Paddle 1 | Not Ready | Not Host\n";
		}
		
		if (p2_is_paddle1 && team_gm == 1 && lobbyInformation1 == null && player2_is_ready && !player2_is_host) {
			Paddle1Name = null;
			Paddle1Name = Player2Name;
			lobbyInformation1 = Player2Name + " | Left Side | Paddle 1 | Ready | Not Host\n";
		}
		
		if (p2_is_paddle1 && team_gm == 1 && lobbyInformation1 == null && !player2_is_ready && player2_is_host) {
			Paddle1Name = null;
			Paddle1Name = Player2Name;
			lobbyInformation1 = Player2Name + " | Left Side | Paddle 1 | Not Ready | Host\n";
		}
		
		if (p2_is_paddle1 && team_gm == 1 && lobbyInformation1 == null && player2_is_ready && player2_is_host) {
			Paddle1Name = null;
			Paddle1Name = Player2Name;
			lobbyInformation1 = Player2Name + " | Left Side | Paddle 1 | Ready | Host\n";
		}
		
		// Players 3 and 4 are checked only in the Team and Battle sections. Their blocks use
		// Player3Name, player3_is_ready and player3_is_host in the same way player 1's blocks use
		// player 1's fields.
		if (p3_is_paddle1 && team_gm == 1 && lobbyInformation1 == null && !player3_is_ready && !player3_is_host) {
			Paddle1Name = null;
			Paddle1Name = Player3Name;
			lobbyInformation1 = Player3Name + " | Left Side | Paddle 1 | Not Ready | Not Host\n";
		}
		
		if (p3_is_paddle1 && team_gm == 1 && lobbyInformation1 == null && player3_is_ready && !player3_is_host) {
			Paddle1Name = null;
			Paddle1Name = Player3Name;
			lobbyInformation1 = Player3Name + " | Left Side | Paddle 1 | Ready | Not Host\n";
		}
		
		if (p3_is_paddle1 && team_gm == 1 && lobbyInformation1 == null && !player3_is_ready && player3_is_host) {
			Paddle1Name = null;
			Paddle1Name = Player3Name;
			lobbyInformation1 = Player3Name + " | Left Side | Paddle 1 | Not Ready | Host\n";
		}
		
		// If p2_is_paddle1 and p3_is_paddle1 were both true, player 2's blocks, which come first,
		// would take the slot, and these player 3 blocks would be skipped.
		if (p3_is_paddle1 && team_gm == 1 && lobbyInformation1 == null && player3_is_ready && player3_is_host) {
			Paddle1Name = null;
			Paddle1Name = Player3Name;
			lobbyInformation1 = Player3Name + " | Left Side | Paddle 1 | Ready | Host\n";
		}
		
		// Player 4 is the last candidate for a slot. It fills paddle 1 only when the CPU and
		// players 1 to 3 are all unassigned to that paddle.
		if (p4_is_paddle1 && team_gm == 1 && lobbyInformation1 == null && !player4_is_ready && !player4_is_host) {
			Paddle1Name = null;
			Paddle1Name = Player4Name;
			lobbyInformation1 = Player4Name + " | Left Side | Paddle 1 | Not Ready | Not Host\n";
		}
		
		if (p4_is_paddle1 && team_gm == 1 && lobbyInformation1 == null && player4_is_ready && !player4_is_host) {
			Paddle1Name = null;
			Paddle1Name = Player4Name;
			lobbyInformation1 = Player4Name + " | Left Side | Paddle 1 | Ready | Not Host\n";
		}
		
		if (p4_is_paddle1 && team_gm == 1 && lobbyInformation1 == null && !player4_is_ready && player4_is_host) {
			Paddle1Name = null;
			Paddle1Name = Player4Name;
			lobbyInformation1 = Player4Name + " | Left Side | Paddle 1 | Not Ready | Host\n";
		}
		
		// This ends Team paddle 1. Ready and host flags are read only for a player whose
		// pX_is_paddleN flag holds for the slot, so a player assigned to no paddle adds nothing to
		// any entry.
		if (p4_is_paddle1 && team_gm == 1 && lobbyInformation1 == null && player4_is_ready && player4_is_host) {
			Paddle1Name = null;
			Paddle1Name = Player4Name;
			lobbyInformation1 = Player4Name + " | Left Side | Paddle 1 | Ready | Host\n";
		}
		
		// Team paddle 2 is a Right Side slot, and a CPU there gets the fixed CPU 2 entry.
		if (cpu_is_paddle2 && team_gm == 1 && lobbyInformation2 == null) {
			Paddle2Name = null;
			Paddle2Name = "CPU";
			lobbyInformation2 = "CPU 2 | Right Side | Paddle 2 | Stays Ready | Never Host\n";
		}
		
		if (p1_is_paddle2 && team_gm == 1 && lobbyInformation2 == null && !player1_is_ready && !player1_is_host) {
			Paddle2Name = null;
			Paddle2Name = Player1Name;
			lobbyInformation2 = Player1Name + " | Right Side | Paddle 2 | Not Ready | Not Host\n";
		}
		
		if (p1_is_paddle2 && team_gm == 1 && lobbyInformation2 == null && player1_is_ready && !player1_is_host) {
			Paddle2Name = null;
			Paddle2Name = Player1Name;
			lobbyInformation2 = Player1Name + " | Right Side | Paddle 2 | Ready | Not Host\n";
		}
		
		if (p1_is_paddle2 && team_gm == 1 && lobbyInformation2 == null && !player1_is_ready && player1_is_host) {
			Paddle2Name = null;
			Paddle2Name = Player1Name;
			lobbyInformation2 = Player1Name + " | Right Side | Paddle 2 | Not Ready | Host\n";
		}
		
		if (p1_is_paddle2 && team_gm == 1 && lobbyInformation2 == null && player1_is_ready && player1_is_host) {
			Paddle2Name = null;
			Paddle2Name = Player1Name;
			lobbyInformation2 = Player1Name + " | Right Side | Paddle 2 | Ready | Host\n";
		}
		
		// Player 2 on paddle 2 keeps the same precedence: these blocks are reached only if neither
		// the CPU nor player 1 filled lobbyInformation2.
		if (p2_is_paddle2 && team_gm == 1 && lobbyInformation2 == null && !player2_is_ready && !player2_is_host) {
			Paddle2Name = null;
			Paddle2Name = Player2Name;
			lobbyInformation2 = Player2Name + " | Right Side | Paddle 2 | Not Ready | Not Host\n";
		}
		
		if (p2_is_paddle2 && team_gm == 1 && lobbyInformation2 == null && player2_is_ready && !player2_is_host) {
			Paddle2Name = null;
			Paddle2Name = Player2Name;
			lobbyInformation2 = Player2Name + " | Right Side | Paddle 2 | Ready | Not Host\n";
		}
		
		if (p2_is_paddle2 && team_gm == 1 && lobbyInformation2 == null && !player2_is_ready && player2_is_host) {
			Paddle2Name = null;
			Paddle2Name = Player2Name;
			lobbyInformation2 = Player2Name + " | Right Side | Paddle 2 | Not Ready | Host\n";
		}
		
		if (p2_is_paddle2 && team_gm == 1 && lobbyInformation2 == null && player2_is_ready && player2_is_host) {
			Paddle2Name = null;
			Paddle2Name = Player2Name;
			lobbyInformation2 = Player2Name + " | Right Side | Paddle 2 | Ready | Host\n";
		}
		
		// In Team, player 3 can hold the right slot. That gives Player3Name | Right Side | Paddle
		// 2, with readiness and host role taken from player 3's own flags.
		if (p3_is_paddle2 && team_gm == 1 && lobbyInformation2 == null && !player3_is_ready && !player3_is_host) {
			Paddle2Name = null;
			Paddle2Name = Player3Name;
			lobbyInformation2 = Player3Name + " | Right Side | Paddle 2 | Not Ready | Not Host\n";
		}
		
		if (p3_is_paddle2 && team_gm == 1 && lobbyInformation2 == null && player3_is_ready && !player3_is_host) {
			Paddle2Name = null;
			Paddle2Name = Player3Name;
			lobbyInformation2 = Player3Name + " | Right Side | Paddle 2 | Ready | Not Host\n";
		}
		
		if (p3_is_paddle2 && team_gm == 1 && lobbyInformation2 == null && !player3_is_ready && player3_is_host) {
			Paddle2Name = null;
			Paddle2Name = Player3Name;
			lobbyInformation2 = Player3Name + " | Right Side | Paddle 2 | Not Ready | Host\n";
		}
		
		if (p3_is_paddle2 && team_gm == 1 && lobbyInformation2 == null && player3_is_ready && player3_is_host) {
			Paddle2Name = null;
			Paddle2Name = Player3Name;
			lobbyInformation2 = Player3Name + " | Right Side | Paddle 2 | Ready | Host\n";
		}
		
		// Player 4 is the last fallback for paddle 2 in Team.
		if (p4_is_paddle2 && team_gm == 1 && lobbyInformation2 == null && !player4_is_ready && !player4_is_host) {
			Paddle2Name = null;
			Paddle2Name = Player4Name;
			lobbyInformation2 = Player4Name + " | Right Side | Paddle 2 | Not Ready | Not Host\n";
		}
		
		if (p4_is_paddle2 && team_gm == 1 && lobbyInformation2 == null && player4_is_ready && !player4_is_host) {
			Paddle2Name = null;
			Paddle2Name = Player4Name;
			lobbyInformation2 = Player4Name + " | Right Side | Paddle 2 | Ready | Not Host\n";
		}
		
		if (p4_is_paddle2 && team_gm == 1 && lobbyInformation2 == null && !player4_is_ready && player4_is_host) {
			Paddle2Name = null;
			Paddle2Name = Player4Name;
			lobbyInformation2 = Player4Name + " | Right Side | Paddle 2 | Not Ready | Host\n";
		}
		
		// After this block, lobbyInformation2 is still null only if no occupant flag holds for
		// paddle 2.
		if (p4_is_paddle2 && team_gm == 1 && lobbyInformation2 == null && player4_is_ready && player4_is_host) {
			Paddle2Name = null;
			Paddle2Name = Player4Name;
			lobbyInformation2 = Player4Name + " | Right Side | Paddle 2 | Ready | Host\n";
		}
		
		// In Team, paddle 3 is also Left Side and paddle 4 below is Right Side, so the side column
		// pairs paddles 1 and 3 against paddles 2 and 4. A CPU on paddle 3 gets the fixed CPU 3
		// entry.
		if (cpu_is_paddle3 && team_gm == 1 && lobbyInformation3 == null) {
			Paddle3Name = null;
			Paddle3Name = "CPU";
			lobbyInformation3 = "CPU 3 | Left Side | Paddle 3 | Stays Ready | Never Host\n";
		}
		
		// Player 1 can hold paddle 3. If p1_is_paddle1 and p1_is_paddle3 were both true, player 1
		// would be listed on both slots, because each slot has its own guard.
		if (p1_is_paddle3 && team_gm == 1 && lobbyInformation3 == null && !player1_is_ready && !player1_is_host) {
			Paddle3Name = null;
			Paddle3Name = Player1Name;
			lobbyInformation3 = Player1Name + " | Left Side | Paddle 3 | Not Ready | Not Host\n";
		}
		
		if (p1_is_paddle3 && team_gm == 1 && lobbyInformation3 == null && player1_is_ready && !player1_is_host) {
			Paddle3Name = null;
			Paddle3Name = Player1Name;
			lobbyInformation3 = Player1Name + " | Left Side | Paddle 3 | Ready | Not Host\n";
		}
		
		if (p1_is_paddle3 && team_gm == 1 && lobbyInformation3 == null && !player1_is_ready && player1_is_host) {
			Paddle3Name = null;
			Paddle3Name = Player1Name;
			lobbyInformation3 = Player1Name + " | Left Side | Paddle 3 | Not Ready | Host\n";
		}
		
		if (p1_is_paddle3 && team_gm == 1 && lobbyInformation3 == null && player1_is_ready && player1_is_host) {
			Paddle3Name = null;
			Paddle3Name = Player1Name;
			lobbyInformation3 = Player1Name + " | Left Side | Paddle 3 | Ready | Host\n";
		}
		
		// Player 2's blocks for paddle 3 come in the same ready and host order as the others: Not
		// Ready/Not Host, Ready/Not Host, Not Ready/Host, then Ready/Host.
		if (p2_is_paddle3 && team_gm == 1 && lobbyInformation3 == null && !player2_is_ready && !player2_is_host) {
			Paddle3Name = null;
			Paddle3Name = Player2Name;
			lobbyInformation3 = Player2Name + " | Left Side | Paddle 3 | Not Ready | Not Host\n";
		}
		
		if (p2_is_paddle3 && team_gm == 1 && lobbyInformation3 == null && player2_is_ready && !player2_is_host) {
			Paddle3Name = null;
			Paddle3Name = Player2Name;
			lobbyInformation3 = Player2Name + " | Left Side | Paddle 3 | Ready | Not Host\n";
		}
		
		if (p2_is_paddle3 && team_gm == 1 && lobbyInformation3 == null && !player2_is_ready && player2_is_host) {
			Paddle3Name = null;
			Paddle3Name = Player2Name;
			lobbyInformation3 = Player2Name + " | Left Side | Paddle 3 | Not Ready | Host\n";
		}
		
		if (p2_is_paddle3 && team_gm == 1 && lobbyInformation3 == null && player2_is_ready && player2_is_host) {
			Paddle3Name = null;
			Paddle3Name = Player2Name;
			lobbyInformation3 = Player2Name + " | Left Side | Paddle 3 | Ready | Host\n";
		}
		
		// Player 3 is tried for paddle 3 only after players 1 and 2. A matching paddle number
		// gives no priority; only the order of the blocks does.
		if (p3_is_paddle3 && team_gm == 1 && lobbyInformation3 == null && !player3_is_ready && !player3_is_host) {
			Paddle3Name = null;
			Paddle3Name = Player3Name;
			lobbyInformation3 = Player3Name + " | Left Side | Paddle 3 | Not Ready | Not Host\n";
		}
		
		if (p3_is_paddle3 && team_gm == 1 && lobbyInformation3 == null && player3_is_ready && !player3_is_host) {
			Paddle3Name = null;
			Paddle3Name = Player3Name;
			lobbyInformation3 = Player3Name + " | Left Side | Paddle 3 | Ready | Not Host\n";
		}
		
		if (p3_is_paddle3 && team_gm == 1 && lobbyInformation3 == null && !player3_is_ready && player3_is_host) {
			Paddle3Name = null;
			Paddle3Name = Player3Name;
			lobbyInformation3 = Player3Name + " | Left Side | Paddle 3 | Not Ready | Host\n";
		}
		
		if (p3_is_paddle3 && team_gm == 1 && lobbyInformation3 == null && player3_is_ready && player3_is_host) {
			Paddle3Name = null;
			Paddle3Name = Player3Name;
			lobbyInformation3 = Player3Name + " | Left Side | Paddle 3 | Ready | Host\n";
		}
		
		// Player 4 closes the paddle 3 list for Team. After this point in the method, only the
		// Battle section can still write lobbyInformation3.
		if (p4_is_paddle3 && team_gm == 1 && lobbyInformation3 == null && !player4_is_ready && !player4_is_host) {
			Paddle3Name = null;
			Paddle3Name = Player4Name;
			lobbyInformation3 = Player4Name + " | Left Side | Paddle 3 | Not Ready | Not Host\n";
		}
		
		if (p4_is_paddle3 && team_gm == 1 && lobbyInformation3 == null && player4_is_ready && !player4_is_host) {
			Paddle3Name = null;
			Paddle3Name = Player4Name;
			lobbyInformation3 = Player4Name + " | Left Side | Paddle 3 | Ready | Not Host\n";
		}
		
		if (p4_is_paddle3 && team_gm == 1 && lobbyInformation3 == null && !player4_is_ready && player4_is_host) {
			Paddle3Name = null;
			Paddle3Name = Player4Name;
			lobbyInformation3 = Player4Name + " | Left Side | Paddle 3 | Not Ready | Host\n";
		}
		
		if (p4_is_paddle3 && team_gm == 1 && lobbyInformation3 == null && player4_is_ready && player4_is_host) {
			Paddle3Name = null;
			Paddle3Name = Player4Name;
			lobbyInformation3 = Player4Name + " | Left Side | Paddle 3 | Ready | Host\n";
		}
		
		// Team paddle 4 is the second Right Side slot. A CPU there gets the CPU 4 entry, and
		// Paddle4Name gets the bare name CPU.
		if (cpu_is_paddle4 && team_gm == 1 && lobbyInformation4 == null) {
			Paddle4Name = null;
			Paddle4Name = "CPU";
			lobbyInformation4 = "CPU 4 | Right Side | Paddle 4 | Stays Ready | Never Host\n";
		}
		
		// When all four Team slots are filled, each of the four entries ends with a newline, so
		// placed one after another they read one per line.
		if (p1_is_paddle4 && team_gm == 1 && lobbyInformation4 == null && !player1_is_ready && !player1_is_host) {
			Paddle4Name = null;
			Paddle4Name = Player1Name;
			lobbyInformation4 = Player1Name + " | Right Side | Paddle 4 | Not Ready | Not Host\n";
		}
		
		if (p1_is_paddle4 && team_gm == 1 && lobbyInformation4 == null && player1_is_ready && !player1_is_host) {
			Paddle4Name = null;
			Paddle4Name = Player1Name;
			lobbyInformation4 = Player1Name + " | Right Side | Paddle 4 | Ready | Not Host\n";
		}
		
		if (p1_is_paddle4 && team_gm == 1 && lobbyInformation4 == null && !player1_is_ready && player1_is_host) {
			Paddle4Name = null;
			Paddle4Name = Player1Name;
			lobbyInformation4 = Player1Name + " | Right Side | Paddle 4 | Not Ready | Host\n";
		}
		
		if (p1_is_paddle4 && team_gm == 1 && lobbyInformation4 == null && player1_is_ready && player1_is_host) {
			Paddle4Name = null;
			Paddle4Name = Player1Name;
			lobbyInformation4 = Player1Name + " | Right Side | Paddle 4 | Ready | Host\n";
		}
		
		if (p2_is_paddle4 && team_gm == 1 && lobbyInformation4 == null && !player2_is_ready && !player2_is_host) {
			Paddle4Name = null;
			Paddle4Name = Player2Name;
			lobbyInformation4 = Player2Name + " | Right Side | Paddle 4 | Not Ready | Not Host\n";
		}
		
		if (p2_is_paddle4 && team_gm == 1 && lobbyInformation4 == null && player2_is_ready && !player2_is_host) {
			Paddle4Name = null;
			Paddle4Name = Player2Name;
			lobbyInformation4 = Player2Name + " | Right Side | Paddle 4 | Ready | Not Host\n";
		}
		
		if (p2_is_paddle4 && team_gm == 1 && lobbyInformation4 == null && !player2_is_ready && player2_is_host) {
			Paddle4Name = null;
			Paddle4Name = Player2Name;
			lobbyInformation4 = Player2Name + " | Right Side | Paddle 4 | Not Ready | Host\n";
		}
		
		if (p2_is_paddle4 && team_gm == 1 && lobbyInformation4 == null && player2_is_ready && player2_is_host) {
			Paddle4Name = null;
			Paddle4Name = Player2Name;
			lobbyInformation4 = Player2Name + " | Right Side | Paddle 4 | Ready | Host\n";
		}
		
		// Player 3 on paddle 4 is reached only if the CPU and players 1 and 2 are all unassigned
		// to paddle 4.
		if (p3_is_paddle4 && team_gm == 1 && lobbyInformation4 == null && !player3_is_ready && !player3_is_host) {
			Paddle4Name = null;
			Paddle4Name = Player3Name;
			lobbyInformation4 = Player3Name + " | Right Side | Paddle 4 | Not Ready | Not Host\n";
		}
		
		if (p3_is_paddle4 && team_gm == 1 && lobbyInformation4 == null && player3_is_ready && !player3_is_host) {
			Paddle4Name = null;
			Paddle4Name = Player3Name;
			lobbyInformation4 = Player3Name + " | Right Side | Paddle 4 | Ready | Not Host\n";
		}
		
		if (p3_is_paddle4 && team_gm == 1 && lobbyInformation4 == null && !player3_is_ready && player3_is_host) {
			Paddle4Name = null;
			Paddle4Name = Player3Name;
			lobbyInformation4 = Player3Name + " | Right Side | Paddle 4 | Not Ready | Host\n";
		}
		
		if (p3_is_paddle4 && team_gm == 1 && lobbyInformation4 == null && player3_is_ready && player3_is_host) {
			Paddle4Name = null;
			Paddle4Name = Player3Name;
			lobbyInformation4 = Player3Name + " | Right Side | Paddle 4 | Ready | Host\n";
		}
		
		// Player 4 on paddle 4 is the last Team candidate. As in the other slots, only one of the
		// four ready and host combinations can match.
		if (p4_is_paddle4 && team_gm == 1 && lobbyInformation4 == null && !player4_is_ready && !player4_is_host) {
			Paddle4Name = null;
			Paddle4Name = Player4Name;
			lobbyInformation4 = Player4Name + " | Right Side | Paddle 4 | Not Ready | Not Host\n";
		}
		
		if (p4_is_paddle4 && team_gm == 1 && lobbyInformation4 == null && player4_is_ready && !player4_is_host) {
			Paddle4Name = null;
			Paddle4Name = Player4Name;
			lobbyInformation4 = Player4Name + " | Right Side | Paddle 4 | Ready | Not Host\n";
		}
		
		if (p4_is_paddle4 && team_gm == 1 && lobbyInformation4 == null && !player4_is_ready && player4_is_host) {
			Paddle4Name = null;
			Paddle4Name = Player4Name;
			lobbyInformation4 = Player4Name + " | Right Side | Paddle 4 | Not Ready | Host\n";
		}
		
		// This ends the Team section. If team_gm is 1 and a slot has no occupant flag, that slot
		// keeps a null entry.
		if (p4_is_paddle4 && team_gm == 1 && lobbyInformation4 == null && player4_is_ready && player4_is_host) {
			Paddle4Name = null;
			Paddle4Name = Player4Name;
			lobbyInformation4 = Player4Name + " | Right Side | Paddle 4 | Ready | Host\n";
		}
		
		// The Battle section uses the same slot order and precedence. Paddles 1 and 2 keep Left
		// and Right, while paddles 3 and 4 change to Top Side and Bottom Side below. If team_gm
		// and battle_gm were both 1, the Team entries would be written first, so paddles 3 and 4
		// would keep Left and Right.
		if (cpu_is_paddle1 && battle_gm == 1 && lobbyInformation1 == null) {
			Paddle1Name = null;
			Paddle1Name = "CPU";
			lobbyInformation1 = "CPU 1 | Left Side | Paddle 1 | Stays Ready | Never Host\n";
		}
		
		// Battle paddle 1 produces the same text as Singles and Team for the same occupant and
		// flags.
		if (p1_is_paddle1 && battle_gm == 1 && lobbyInformation1 == null && !player1_is_ready && !player1_is_host) {
			Paddle1Name = null;
			Paddle1Name = Player1Name;
			lobbyInformation1 = Player1Name + " | Left Side | Paddle 1 | Not Ready | Not Host\n";
		}
		
		if (p1_is_paddle1 && battle_gm == 1 && lobbyInformation1 == null && player1_is_ready && !player1_is_host) {
			Paddle1Name = null;
			Paddle1Name = Player1Name;
			lobbyInformation1 = Player1Name + " | Left Side | Paddle 1 | Ready | Not Host\n";
		}
		
		if (p1_is_paddle1 && battle_gm == 1 && lobbyInformation1 == null && !player1_is_ready && player1_is_host) {
			Paddle1Name = null;
			Paddle1Name = Player1Name;
			lobbyInformation1 = Player1Name + " | Left Side | Paddle 1 | Not Ready | Host\n";
		}
		
		if (p1_is_paddle1 && battle_gm == 1 && lobbyInformation1 == null && player1_is_ready && player1_is_host) {
			Paddle1Name = null;
			Paddle1Name = Player1Name;
			lobbyInformation1 = Player1Name + " | Left Side | Paddle 1 | Ready | Host\n";
		}
		
		// Player 2's Battle blocks for paddle 1 run only when neither the CPU nor player 1 took
		// the slot.
		if (p2_is_paddle1 && battle_gm == 1 && lobbyInformation1 == null && !player2_is_ready && !player2_is_host) {
			Paddle1Name = null;
			Paddle1Name = Player2Name;
			lobbyInformation1 = Player2Name + " | Left Side | Paddle 1 | Not Ready | Not Host\n";
		}
		
		if (p2_is_paddle1 && battle_gm == 1 && lobbyInformation1 == null && player2_is_ready && !player2_is_host) {
			Paddle1Name = null;
			Paddle1Name = Player2Name;
			lobbyInformation1 = Player2Name + " | Left Side | Paddle 1 | Ready | Not Host\n";
		}
		
		if (p2_is_paddle1 && battle_gm == 1 && lobbyInformation1 == null && !player2_is_ready && player2_is_host) {
			Paddle1Name = null;
			Paddle1Name = Player2Name;
			lobbyInformation1 = Player2Name + " | Left Side | Paddle 1 | Not Ready | Host\n";
		}
		
		if (p2_is_paddle1 && battle_gm == 1 && lobbyInformation1 == null && player2_is_ready && player2_is_host) {
			Paddle1Name = null;
			Paddle1Name = Player2Name;
			lobbyInformation1 = Player2Name + " | Left Side | Paddle 1 | Ready | Host\n";
		}
		
		// In Battle, player 3 can take the left slot, with the same four ready and host cases.
		if (p3_is_paddle1 && battle_gm == 1 && lobbyInformation1 == null && !player3_is_ready && !player3_is_host) {
			Paddle1Name = null;
			Paddle1Name = Player3Name;
			lobbyInformation1 = Player3Name + " | Left Side | Paddle 1 | Not Ready | Not Host\n";
		}
		
		if (p3_is_paddle1 && battle_gm == 1 && lobbyInformation1 == null && player3_is_ready && !player3_is_host) {
			Paddle1Name = null;
			Paddle1Name = Player3Name;
			lobbyInformation1 = Player3Name + " | Left Side | Paddle 1 | Ready | Not Host\n";
		}
		
		if (p3_is_paddle1 && battle_gm == 1 && lobbyInformation1 == null && !player3_is_ready && player3_is_host) {
			Paddle1Name = null;
			Paddle1Name = Player3Name;
			lobbyInformation1 = Player3Name + " | Left Side | Paddle 1 | Not Ready | Host\n";
		}
		
		if (p3_is_paddle1 && battle_gm == 1 && lobbyInformation1 == null && player3_is_ready && player3_is_host) {
			Paddle1Name = null;
			Paddle1Name = Player3Name;
			lobbyInformation1 = Player3Name + " | Left Side | Paddle 1 | Ready | Host\n";
		}
		
		// Player 4 is the last Battle candidate for paddle 1.
		if (p4_is_paddle1 && battle_gm == 1 && lobbyInformation1 == null && !player4_is_ready && !player4_is_host) {
			Paddle1Name = null;
			Paddle1Name = Player4Name;
			lobbyInformation1 = Player4Name + " | Left Side | Paddle 1 | Not Ready | Not Host\n";
		}
		
		if (p4_is_paddle1 && battle_gm == 1 && lobbyInformation1 == null && player4_is_ready && !player4_is_host) {
			Paddle1Name = null;
			Paddle1Name = Player4Name;
			lobbyInformation1 = Player4Name + " | Left Side | Paddle 1 | Ready | Not Host\n";
		}
		
		if (p4_is_paddle1 && battle_gm == 1 && lobbyInformation1 == null && !player4_is_ready && player4_is_host) {
			Paddle1Name = null;
			Paddle1Name = Player4Name;
			lobbyInformation1 = Player4Name + " | Left Side | Paddle 1 | Not Ready | Host\n";
		}
		
		if (p4_is_paddle1 && battle_gm == 1 && lobbyInformation1 == null && player4_is_ready && player4_is_host) {
			Paddle1Name = null;
			Paddle1Name = Player4Name;
			lobbyInformation1 = Player4Name + " | Left Side | Paddle 1 | Ready | Host\n";
		}
		
		// Battle paddle 2 is Right Side, and a CPU there gets CPU 2.
		if (cpu_is_paddle2 && battle_gm == 1 && lobbyInformation2 == null) {
			Paddle2Name = null;
			Paddle2Name = "CPU";
			lobbyInformation2 = "CPU 2 | Right Side | Paddle 2 | Stays Ready | Never Host\n";
		}
		
		if (p1_is_paddle2 && battle_gm == 1 && lobbyInformation2 == null && !player1_is_ready && !player1_is_host) {
			Paddle2Name = null;
			Paddle2Name = Player1Name;
			lobbyInformation2 = Player1Name + " | Right Side | Paddle 2 | Not Ready | Not Host\n";
		}
		
		if (p1_is_paddle2 && battle_gm == 1 && lobbyInformation2 == null && player1_is_ready && !player1_is_host) {
			Paddle2Name = null;
			Paddle2Name = Player1Name;
			lobbyInformation2 = Player1Name + " | Right Side | Paddle 2 | Ready | Not Host\n";
		}
		
		if (p1_is_paddle2 && battle_gm == 1 && lobbyInformation2 == null && !player1_is_ready && player1_is_host) {
			Paddle2Name = null;
			Paddle2Name = Player1Name;
			lobbyInformation2 = Player1Name + " | Right Side | Paddle 2 | Not Ready | Host\n";
		}
		
		if (p1_is_paddle2 && battle_gm == 1 && lobbyInformation2 == null && player1_is_ready && player1_is_host) {
			Paddle2Name = null;
			Paddle2Name = Player1Name;
			lobbyInformation2 = Player1Name + " | Right Side | Paddle 2 | Ready | Host\n";
		}
		
		// Player 2 on paddle 2 in Battle; the name is read at the moment the entry is written.
		if (p2_is_paddle2 && battle_gm == 1 && lobbyInformation2 == null && !player2_is_ready && !player2_is_host) {
			Paddle2Name = null;
			Paddle2Name = Player2Name;
			lobbyInformation2 = Player2Name + " | Right Side | Paddle 2 | Not Ready | Not Host\n";
		}
		
		if (p2_is_paddle2 && battle_gm == 1 && lobbyInformation2 == null && player2_is_ready && !player2_is_host) {
			Paddle2Name = null;
			Paddle2Name = Player2Name;
			lobbyInformation2 = Player2Name + " | Right Side | Paddle 2 | Ready | Not Host\n";
		}
		
		if (p2_is_paddle2 && battle_gm == 1 && lobbyInformation2 == null && !player2_is_ready && player2_is_host) {
			Paddle2Name = null;
			Paddle2Name = Player2Name;
			lobbyInformation2 = Player2Name + " | Right Side | Paddle 2 | Not Ready | Host\n";
		}
		
		if (p2_is_paddle2 && battle_gm == 1 && lobbyInformation2 == null && player2_is_ready && player2_is_host) {
			Paddle2Name = null;
			Paddle2Name = Player2Name;
			lobbyInformation2 = Player2Name + " | Right Side | Paddle 2 | Ready | Host\n";
		}
		
		// Player 3 on paddle 2 in Battle is reached only after the CPU and players 1 and 2 were
		// not assigned there.
		if (p3_is_paddle2 && battle_gm == 1 && lobbyInformation2 == null && !player3_is_ready && !player3_is_host) {
			Paddle2Name = null;
			Paddle2Name = Player3Name;
			lobbyInformation2 = Player3Name + " | Right Side | Paddle 2 | Not Ready | Not Host\n";
		}
		
		if (p3_is_paddle2 && battle_gm == 1 && lobbyInformation2 == null && player3_is_ready && !player3_is_host) {
			Paddle2Name = null;
			Paddle2Name = Player3Name;
			lobbyInformation2 = Player3Name + " | Right Side | Paddle 2 | Ready | Not Host\n";
		}
		
		if (p3_is_paddle2 && battle_gm == 1 && lobbyInformation2 == null && !player3_is_ready && player3_is_host) {
			Paddle2Name = null;
			Paddle2Name = Player3Name;
			lobbyInformation2 = Player3Name + " | Right Side | Paddle 2 | Not Ready | Host\n";
		}
		
		if (p3_is_paddle2 && battle_gm == 1 && lobbyInformation2 == null && player3_is_ready && player3_is_host) {
			Paddle2Name = null;
			Paddle2Name = Player3Name;
			lobbyInformation2 = Player3Name + " | Right Side | Paddle 2 | Ready | Host\n";
		}
		
		// Player 4 is the last Battle candidate for paddle 2.
		if (p4_is_paddle2 && battle_gm == 1 && lobbyInformation2 == null && !player4_is_ready && !player4_is_host) {
			Paddle2Name = null;
			Paddle2Name = Player4Name;
			lobbyInformation2 = Player4Name + " | Right Side | Paddle 2 | Not Ready | Not Host\n";
		}
		
		if (p4_is_paddle2 && battle_gm == 1 && lobbyInformation2 == null && player4_is_ready && !player4_is_host) {
			Paddle2Name = null;
			Paddle2Name = Player4Name;
			lobbyInformation2 = Player4Name + " | Right Side | Paddle 2 | Ready | Not Host\n";
		}
		
		if (p4_is_paddle2 && battle_gm == 1 && lobbyInformation2 == null && !player4_is_ready && player4_is_host) {
			Paddle2Name = null;
			Paddle2Name = Player4Name;
			lobbyInformation2 = Player4Name + " | Right Side | Paddle 2 | Not Ready | Host\n";
		}
		
		if (p4_is_paddle2 && battle_gm == 1 && lobbyInformation2 == null && player4_is_ready && player4_is_host) {
			Paddle2Name = null;
			Paddle2Name = Player4Name;
			lobbyInformation2 = Player4Name + " | Right Side | Paddle 2 | Ready | Host\n";
		}
		
		// Top Side appears only here, for paddle 3 in Battle. A CPU on that slot gets CPU 3.
		if (cpu_is_paddle3 && battle_gm == 1 && lobbyInformation3 == null) {
			Paddle3Name = null;
			Paddle3Name = "CPU";
			lobbyInformation3 = "CPU 3 | Top Side | Paddle 3 | Stays Ready | Never Host\n";
		}
		
		// Player 1 on the top slot is listed as Player1Name | Top Side | Paddle 3, with its ready
		// and host text.
		if (p1_is_paddle3 && battle_gm == 1 && lobbyInformation3 == null && !player1_is_ready && !player1_is_host) {
			Paddle3Name = null;
			Paddle3Name = Player1Name;
			lobbyInformation3 = Player1Name + " | Top Side | Paddle 3 | Not Ready | Not Host\n";
		}
		
		if (p1_is_paddle3 && battle_gm == 1 && lobbyInformation3 == null && player1_is_ready && !player1_is_host) {
			Paddle3Name = null;
			Paddle3Name = Player1Name;
			lobbyInformation3 = Player1Name + " | Top Side | Paddle 3 | Ready | Not Host\n";
		}
		
		if (p1_is_paddle3 && battle_gm == 1 && lobbyInformation3 == null && !player1_is_ready && player1_is_host) {
			Paddle3Name = null;
			Paddle3Name = Player1Name;
			lobbyInformation3 = Player1Name + " | Top Side | Paddle 3 | Not Ready | Host\n";
		}
		
		if (p1_is_paddle3 && battle_gm == 1 && lobbyInformation3 == null && player1_is_ready && player1_is_host) {
			Paddle3Name = null;
			Paddle3Name = Player1Name;
			lobbyInformation3 = Player1Name + " | Top Side | Paddle 3 | Ready | Host\n";
		}
		
		// Player 2's top-slot blocks follow, used only if the CPU and player 1 left
		// lobbyInformation3 null.
		if (p2_is_paddle3 && battle_gm == 1 && lobbyInformation3 == null && !player2_is_ready && !player2_is_host) {
			Paddle3Name = null;
			Paddle3Name = Player2Name;
			lobbyInformation3 = Player2Name + " | Top Side | Paddle 3 | Not Ready | Not Host\n";
		}
		
		if (p2_is_paddle3 && battle_gm == 1 && lobbyInformation3 == null && player2_is_ready && !player2_is_host) {
			Paddle3Name = null;
			Paddle3Name = Player2Name;
			lobbyInformation3 = Player2Name + " | Top Side | Paddle 3 | Ready | Not Host\n";
		}
		
		if (p2_is_paddle3 && battle_gm == 1 && lobbyInformation3 == null && !player2_is_ready && player2_is_host) {
			Paddle3Name = null;
			Paddle3Name = Player2Name;
			lobbyInformation3 = Player2Name + " | Top Side | Paddle 3 | Not Ready | Host\n";
		}
		
		if (p2_is_paddle3 && battle_gm == 1 && lobbyInformation3 == null && player2_is_ready && player2_is_host) {
			Paddle3Name = null;
			Paddle3Name = Player2Name;
			lobbyInformation3 = Player2Name + " | Top Side | Paddle 3 | Ready | Host\n";
		}
		
		// Player 3 on paddle 3 in Battle comes after players 1 and 2, so a lower-numbered player
		// flagged for the same slot takes it.
		if (p3_is_paddle3 && battle_gm == 1 && lobbyInformation3 == null && !player3_is_ready && !player3_is_host) {
			Paddle3Name = null;
			Paddle3Name = Player3Name;
			lobbyInformation3 = Player3Name + " | Top Side | Paddle 3 | Not Ready | Not Host\n";
		}
		
		if (p3_is_paddle3 && battle_gm == 1 && lobbyInformation3 == null && player3_is_ready && !player3_is_host) {
			Paddle3Name = null;
			Paddle3Name = Player3Name;
			lobbyInformation3 = Player3Name + " | Top Side | Paddle 3 | Ready | Not Host\n";
		}
		
		if (p3_is_paddle3 && battle_gm == 1 && lobbyInformation3 == null && !player3_is_ready && player3_is_host) {
			Paddle3Name = null;
			Paddle3Name = Player3Name;
			lobbyInformation3 = Player3Name + " | Top Side | Paddle 3 | Not Ready | Host\n";
		}
		
		if (p3_is_paddle3 && battle_gm == 1 && lobbyInformation3 == null && player3_is_ready && player3_is_host) {
			Paddle3Name = null;
			Paddle3Name = Player3Name;
			lobbyInformation3 = Player3Name + " | Top Side | Paddle 3 | Ready | Host\n";
		}
		
		// Player 4 is the last Battle candidate for the top slot.
		if (p4_is_paddle3 && battle_gm == 1 && lobbyInformation3 == null && !player4_is_ready && !player4_is_host) {
			Paddle3Name = null;
			Paddle3Name = Player4Name;
			lobbyInformation3 = Player4Name + " | Top Side | Paddle 3 | Not Ready | Not Host\n";
		}
		
		if (p4_is_paddle3 && battle_gm == 1 && lobbyInformation3 == null && player4_is_ready && !player4_is_host) {
			Paddle3Name = null;
			Paddle3Name = Player4Name;
			lobbyInformation3 = Player4Name + " | Top Side | Paddle 3 | Ready | Not Host\n";
		}
		
		if (p4_is_paddle3 && battle_gm == 1 && lobbyInformation3 == null && !player4_is_ready && player4_is_host) {
			Paddle3Name = null;
			Paddle3Name = Player4Name;
			lobbyInformation3 = Player4Name + " | Top Side | Paddle 3 | Not Ready | Host\n";
		}
		
		if (p4_is_paddle3 && battle_gm == 1 && lobbyInformation3 == null && player4_is_ready && player4_is_host) {
			Paddle3Name = null;
			Paddle3Name = Player4Name;
			lobbyInformation3 = Player4Name + " | Top Side | Paddle 3 | Ready | Host\n";
		}
		
		// Bottom Side appears only here, for paddle 4 in Battle. A CPU there gets CPU 4, and
		// Paddle4Name gets CPU.
		if (cpu_is_paddle4 && battle_gm == 1 && lobbyInformation4 == null) {
			Paddle4Name = null;
			Paddle4Name = "CPU";
			lobbyInformation4 = "CPU 4 | Bottom Side | Paddle 4 | Stays Ready | Never Host\n";
		}
		
		// Player 1 on the bottom slot gets Player1Name | Bottom Side | Paddle 4.
		if (p1_is_paddle4 && battle_gm == 1 && lobbyInformation4 == null && !player1_is_ready && !player1_is_host) {
			Paddle4Name = null;
			Paddle4Name = Player1Name;
			lobbyInformation4 = Player1Name + " | Bottom Side | Paddle 4 | Not Ready | Not Host\n";
		}
		
		if (p1_is_paddle4 && battle_gm == 1 && lobbyInformation4 == null && player1_is_ready && !player1_is_host) {
			Paddle4Name = null;
			Paddle4Name = Player1Name;
			lobbyInformation4 = Player1Name + " | Bottom Side | Paddle 4 | Ready | Not Host\n";
		}
		
		if (p1_is_paddle4 && battle_gm == 1 && lobbyInformation4 == null && !player1_is_ready && player1_is_host) {
			Paddle4Name = null;
			Paddle4Name = Player1Name;
			lobbyInformation4 = Player1Name + " | Bottom Side | Paddle 4 | Not Ready | Host\n";
		}
		
		if (p1_is_paddle4 && battle_gm == 1 && lobbyInformation4 == null && player1_is_ready && player1_is_host) {
			Paddle4Name = null;
			Paddle4Name = Player1Name;
			lobbyInformation4 = Player1Name + " | Bottom Side | Paddle 4 | Ready | Host\n";
		}
		
		// Player 2's bottom-slot blocks run only when the CPU and player 1 are not on paddle 4.
		if (p2_is_paddle4 && battle_gm == 1 && lobbyInformation4 == null && !player2_is_ready && !player2_is_host) {
			Paddle4Name = null;
			Paddle4Name = Player2Name;
			lobbyInformation4 = Player2Name + " | Bottom Side | Paddle 4 | Not Ready | Not Host\n";
		}
		
		if (p2_is_paddle4 && battle_gm == 1 && lobbyInformation4 == null && player2_is_ready && !player2_is_host) {
			Paddle4Name = null;
			Paddle4Name = Player2Name;
			lobbyInformation4 = Player2Name + " | Bottom Side | Paddle 4 | Ready | Not Host\n";
		}
		
		if (p2_is_paddle4 && battle_gm == 1 && lobbyInformation4 == null && !player2_is_ready && player2_is_host) {
			Paddle4Name = null;
			Paddle4Name = Player2Name;
			lobbyInformation4 = Player2Name + " | Bottom Side | Paddle 4 | Not Ready | Host\n";
		}
		
		if (p2_is_paddle4 && battle_gm == 1 && lobbyInformation4 == null && player2_is_ready && player2_is_host) {
			Paddle4Name = null;
			Paddle4Name = Player2Name;
			lobbyInformation4 = Player2Name + " | Bottom Side | Paddle 4 | Ready | Host\n";
		}
		
		// Player 3 on the bottom slot, checked before player 4.
		if (p3_is_paddle4 && battle_gm == 1 && lobbyInformation4 == null && !player3_is_ready && !player3_is_host) {
			Paddle4Name = null;
			Paddle4Name = Player3Name;
			lobbyInformation4 = Player3Name + " | Bottom Side | Paddle 4 | Not Ready | Not Host\n";
		}
		
		if (p3_is_paddle4 && battle_gm == 1 && lobbyInformation4 == null && player3_is_ready && !player3_is_host) {
			Paddle4Name = null;
			Paddle4Name = Player3Name;
			lobbyInformation4 = Player3Name + " | Bottom Side | Paddle 4 | Ready | Not Host\n";
		}
		
		if (p3_is_paddle4 && battle_gm == 1 && lobbyInformation4 == null && !player3_is_ready && player3_is_host) {
			Paddle4Name = null;
			Paddle4Name = Player3Name;
			lobbyInformation4 = Player3Name + " | Bottom Side | Paddle 4 | Not Ready | Host\n";
		}
		
		if (p3_is_paddle4 && battle_gm == 1 && lobbyInformation4 == null && player3_is_ready && player3_is_host) {
			Paddle4Name = null;
			Paddle4Name = Player3Name;
			lobbyInformation4 = Player3Name + " | Bottom Side | Paddle 4 | Ready | Host\n";
		}
		
		// Player 4 on the bottom slot is the final Battle candidate.
		if (p4_is_paddle4 && battle_gm == 1 && lobbyInformation4 == null && !player4_is_ready && !player4_is_host) {
			Paddle4Name = null;
			Paddle4Name = Player4Name;
			lobbyInformation4 = Player4Name + " | Bottom Side | Paddle 4 | Not Ready | Not Host\n";
		}
		
		if (p4_is_paddle4 && battle_gm == 1 && lobbyInformation4 == null && player4_is_ready && !player4_is_host) {
			Paddle4Name = null;
			Paddle4Name = Player4Name;
			lobbyInformation4 = Player4Name + " | Bottom Side | Paddle 4 | Ready | Not Host\n";
		}
		
		if (p4_is_paddle4 && battle_gm == 1 && lobbyInformation4 == null && !player4_is_ready && player4_is_host) {
			Paddle4Name = null;
			Paddle4Name = Player4Name;
			lobbyInformation4 = Player4Name + " | Bottom Side | Paddle 4 | Not Ready | Host\n";
		}
		
		// This ends the Battle section. If Team already filled paddle 4, this block is skipped
		// even when its flags match.
		if (p4_is_paddle4 && battle_gm == 1 && lobbyInformation4 == null && player4_is_ready && player4_is_host) {
			Paddle4Name = null;
			Paddle4Name = Player4Name;
			lobbyInformation4 = Player4Name + " | Bottom Side | Paddle 4 | Ready | Host\n";
		}
		
		// Classic Pong fills only paddles 1 and 2, from the CPU and players 1 and 2, with the same
		// text as Singles. Singles runs first, so in a call where both singles_gm and
		// classic_pong_gm are 1, both slots are filled by the Singles blocks.
		if (cpu_is_paddle1 && classic_pong_gm == 1 && lobbyInformation1 == null) {
			Paddle1Name = null;
			Paddle1Name = "CPU";
			lobbyInformation1 = "CPU 1 | Left Side | Paddle 1 | Stays Ready | Never Host\n";
		}
		
		// Player 1 on paddle 1 in Classic Pong follows the same four ready and host cases as in
		// Singles.
		if (p1_is_paddle1 && classic_pong_gm == 1 && lobbyInformation1 == null && !player1_is_ready && !player1_is_host) {
			Paddle1Name = null;
			Paddle1Name = Player1Name;
			lobbyInformation1 = Player1Name + " | Left Side | Paddle 1 | Not Ready | Not Host\n";
		}
		
		if (p1_is_paddle1 && classic_pong_gm == 1 && lobbyInformation1 == null && player1_is_ready && !player1_is_host) {
			Paddle1Name = null;
			Paddle1Name = Player1Name;
			lobbyInformation1 = Player1Name + " | Left Side | Paddle 1 | Ready | Not Host\n";
		}
		
		if (p1_is_paddle1 && classic_pong_gm == 1 && lobbyInformation1 == null && !player1_is_ready && player1_is_host) {
			Paddle1Name = null;
			Paddle1Name = Player1Name;
			lobbyInformation1 = Player1Name + " | Left Side | Paddle 1 | Not Ready | Host\n";
		}
		
		if (p1_is_paddle1 && classic_pong_gm == 1 && lobbyInformation1 == null && player1_is_ready && player1_is_host) {
			Paddle1Name = null;
			Paddle1Name = Player1Name;
			lobbyInformation1 = Player1Name + " | Left Side | Paddle 1 | Ready | Host\n";
		}
		
		// Player 2 on paddle 1 in Classic Pong is reached only if the CPU and player 1 did not
		// take the slot.
		if (p2_is_paddle1 && classic_pong_gm == 1 && lobbyInformation1 == null && !player2_is_ready && !player2_is_host) {
			Paddle1Name = null;
			Paddle1Name = Player2Name;
			lobbyInformation1 = Player2Name + " | Left Side | Paddle 1 | Not Ready | Not Host\n";
		}
		
		if (p2_is_paddle1 && classic_pong_gm == 1 && lobbyInformation1 == null && player2_is_ready && !player2_is_host) {
			Paddle1Name = null;
			Paddle1Name = Player2Name;
			lobbyInformation1 = Player2Name + " | Left Side | Paddle 1 | Ready | Not Host\n";
		}
		
		if (p2_is_paddle1 && classic_pong_gm == 1 && lobbyInformation1 == null && !player2_is_ready && player2_is_host) {
			Paddle1Name = null;
			Paddle1Name = Player2Name;
			lobbyInformation1 = Player2Name + " | Left Side | Paddle 1 | Not Ready | Host\n";
		}
		
		if (p2_is_paddle1 && classic_pong_gm == 1 && lobbyInformation1 == null && player2_is_ready && player2_is_host) {
			Paddle1Name = null;
			Paddle1Name = Player2Name;
			lobbyInformation1 = Player2Name + " | Left Side | Paddle 1 | Ready | Host\n";
		}
		
		// Classic Pong paddle 2 is Right Side, and a CPU there gets the fixed CPU 2 entry.
		if (cpu_is_paddle2 && classic_pong_gm == 1 && lobbyInformation2 == null) {
			Paddle2Name = null;
			Paddle2Name = "CPU";
			lobbyInformation2 = "CPU 2 | Right Side | Paddle 2 | Stays Ready | Never Host\n";
		}
		
		// Player 1 on the right slot in Classic Pong, with player 1's own ready and host flags.
		if (p1_is_paddle2 && classic_pong_gm == 1 && lobbyInformation2 == null && !player1_is_ready && !player1_is_host) {
			Paddle2Name = null;
			Paddle2Name = Player1Name;
			lobbyInformation2 = Player1Name + " | Right Side | Paddle 2 | Not Ready | Not Host\n";
		}
		
		if (p1_is_paddle2 && classic_pong_gm == 1 && lobbyInformation2 == null && player1_is_ready && !player1_is_host) {
			Paddle2Name = null;
			Paddle2Name = Player1Name;
			lobbyInformation2 = Player1Name + " | Right Side | Paddle 2 | Ready | Not Host\n";
		}
		
		if (p1_is_paddle2 && classic_pong_gm == 1 && lobbyInformation2 == null && !player1_is_ready && player1_is_host) {
			Paddle2Name = null;
			Paddle2Name = Player1Name;
			lobbyInformation2 = Player1Name + " | Right Side | Paddle 2 | Not Ready | Host\n";
		}
		
		if (p1_is_paddle2 && classic_pong_gm == 1 && lobbyInformation2 == null && player1_is_ready && player1_is_host) {
			Paddle2Name = null;
			Paddle2Name = Player1Name;
			lobbyInformation2 = Player1Name + " | Right Side | Paddle 2 | Ready | Host\n";
		}
		
		// Player 2 on paddle 2 is the last Classic Pong candidate for that slot.
		if (p2_is_paddle2 && classic_pong_gm == 1 && lobbyInformation2 == null && !player2_is_ready && !player2_is_host) {
			Paddle2Name = null;
			Paddle2Name = Player2Name;
			lobbyInformation2 = Player2Name + " | Right Side | Paddle 2 | Not Ready | Not Host\n";
		}
		
		if (p2_is_paddle2 && classic_pong_gm == 1 && lobbyInformation2 == null && player2_is_ready && !player2_is_host) {
			Paddle2Name = null;
			Paddle2Name = Player2Name;
			lobbyInformation2 = Player2Name + " | Right Side | Paddle 2 | Ready | Not Host\n";
		}
		
		if (p2_is_paddle2 && classic_pong_gm == 1 && lobbyInformation2 == null && !player2_is_ready && player2_is_host) {
			Paddle2Name = null;
			Paddle2Name = Player2Name;
			lobbyInformation2 = Player2Name + " | Right Side | Paddle 2 | Not Ready | Host\n";
		}
		
		// This is the method's final block. If no mode flag equals 1, none of the blocks above has
		// run, and every name and entry is left as it was.
		if (p2_is_paddle2 && classic_pong_gm == 1 && lobbyInformation2 == null && player2_is_ready && player2_is_host) {
			Paddle2Name = null;
			Paddle2Name = Player2Name;
			lobbyInformation2 = Player2Name + " | Right Side | Paddle 2 | Ready | Host\n";
		}
	}
}
