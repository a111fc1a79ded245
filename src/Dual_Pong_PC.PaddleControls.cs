/*
 * Turns player input into shot modifiers for a ball that a paddle has just returned. One
 * dispatcher per paddle group and mode checks, for each ball and each of four player seats, that
 * four conditions hold: the ball's offense timer is below ball_offense_time_limit, the ball is not
 * hit out, the seat controls the paddle that last hit the ball, and the relevant mode flag allows
 * it. If so, it calls a per-ball, per-seat handler. Offline, each seat has its own handlers;
 * online, a row fires only for the seat whose name equals YourName, and it calls a P1 handler. The
 * P1 ball-1 handler reads keyboard and controller input, sets up, ball_1_horizontal and
 * ball_1_spedup, and closes the window by pushing the timer to the limit.
 */
using UnityEngine;
using UnityEngine.UI;
public partial class Dual_Pong_PC : MonoBehaviour {

	/// <summary>
	/// Paddles 1 and 2 share one dispatcher and one set of handlers. Each row ORs a paddle-1 case
	/// with a paddle-2 case for the same seat, so a seat assigned to either paddle is served when
	/// that paddle hit the ball last. No team or battle flag is tested here; ball 2 is handled only
	/// when classic_pong_gm is 0.
	/// </summary>
	void Paddle1And2Controls(){
		// The online flag splits each offline row from its online twin, so at most one of the two
		// fires. The rows are separate ifs rather than else-ifs, so if several seat flags match
		// the paddle that last hit, each matching handler runs in the same call.
		if ((ball_1_offense_timer < ball_offense_time_limit && !(ball_1_hit_out) && paddle1_hit_b1_last && p1_is_paddle1 && !online) || (ball_1_offense_timer < ball_offense_time_limit && !(ball_1_hit_out) && paddle2_hit_b1_last && p1_is_paddle2 && !online)) {Paddle1And2ControlsForBall1AndP1();}
		// The extra Player1Name == YourName test limits online input to the seat this client owns.
		// Every online row in this method calls a P1 handler whatever the seat, so the local
		// player always drives the controls read through the P1 input names.
		if ((ball_1_offense_timer < ball_offense_time_limit && !(ball_1_hit_out) && paddle1_hit_b1_last && p1_is_paddle1 && online && Player1Name == YourName) || (ball_1_offense_timer < ball_offense_time_limit && !(ball_1_hit_out) && paddle2_hit_b1_last && p1_is_paddle2 && online && Player1Name == YourName)) {Paddle1And2ControlsForBall1AndP1();}
		// Ball 2 rows add classic_pong_gm == 0, so when that flag is nonzero only ball 1 can be
		// steered. They read ball_2_offense_timer, ball_2_hit_out and the paddleN_hit_b2_last
		// flags instead of the ball 1 fields.
		if ((ball_2_offense_timer < ball_offense_time_limit && !(ball_2_hit_out) && paddle1_hit_b2_last && p1_is_paddle1 && classic_pong_gm == 0 && !online) || (ball_2_offense_timer < ball_offense_time_limit && !(ball_2_hit_out) && paddle2_hit_b2_last && p1_is_paddle2 && classic_pong_gm == 0 && !online)) {Paddle1And2ControlsForBall2AndP1();}
		if ((ball_2_offense_timer < ball_offense_time_limit && !(ball_2_hit_out) && paddle1_hit_b2_last && p1_is_paddle1 && classic_pong_gm == 0 && online && Player1Name == YourName) || (ball_2_offense_timer < ball_offense_time_limit && !(ball_2_hit_out) && paddle2_hit_b2_last && p1_is_paddle2 && classic_pong_gm == 0 && online && Player1Name == YourName)) {Paddle1And2ControlsForBall2AndP1();}

		if ((ball_1_offense_timer < ball_offense_time_limit && !(ball_1_hit_out) && paddle1_hit_b1_last && p2_is_paddle1 && !online) || (ball_1_offense_timer < ball_offense_time_limit && !(ball_1_hit_out) && paddle2_hit_b1_last && p2_is_paddle2 && !online)){Paddle1And2ControlsForBall1AndP2();}
		// Example: online, with Player2Name equal to YourName, p2_is_paddle2 set,
		// paddle2_hit_b1_last true, ball 1 not hit out and its timer below the limit, this row
		// fires and calls Paddle1And2ControlsForBall1AndP1 rather than a P2 handler.
		if ((ball_1_offense_timer < ball_offense_time_limit && !(ball_1_hit_out) && paddle1_hit_b1_last && p2_is_paddle1 && online && Player2Name == YourName) || (ball_1_offense_timer < ball_offense_time_limit && !(ball_1_hit_out) && paddle2_hit_b1_last && p2_is_paddle2 && online && Player2Name == YourName)) {Paddle1And2ControlsForBall1AndP1();}
		if ((ball_2_offense_timer < ball_offense_time_limit && !(ball_2_hit_out) && paddle1_hit_b2_last && p2_is_paddle1 && classic_pong_gm == 0 && !online) || (ball_2_offense_timer < ball_offense_time_limit && !(ball_2_hit_out) && paddle2_hit_b2_last && p2_is_paddle2 && classic_pong_gm == 0 && !online)) {Paddle1And2ControlsForBall2AndP2();}
		if ((ball_2_offense_timer < ball_offense_time_limit && !(ball_2_hit_out) && paddle1_hit_b2_last && p2_is_paddle1 && classic_pong_gm == 0 && online && Player2Name == YourName) || (ball_2_offense_timer < ball_offense_time_limit && !(ball_2_hit_out) && paddle2_hit_b2_last && p2_is_paddle2 && classic_pong_gm == 0 && online && Player2Name == YourName)) {Paddle1And2ControlsForBall2AndP1();}

		if ((ball_1_offense_timer < ball_offense_time_limit && !(ball_1_hit_out) && paddle1_hit_b1_last && p3_is_paddle1 && !online) || (ball_1_offense_timer < ball_offense_time_limit && !(ball_1_hit_out) && paddle2_hit_b1_last && p3_is_paddle2 && !online)){Paddle1And2ControlsForBall1AndP3();}
		if ((ball_1_offense_timer < ball_offense_time_limit && !(ball_1_hit_out) && paddle1_hit_b1_last && p3_is_paddle1 && online && Player3Name == YourName) || (ball_1_offense_timer < ball_offense_time_limit && !(ball_1_hit_out) && paddle2_hit_b1_last && p3_is_paddle2 && online && Player3Name == YourName)) {Paddle1And2ControlsForBall1AndP1();}
		if ((ball_2_offense_timer < ball_offense_time_limit && !(ball_2_hit_out) && paddle1_hit_b2_last && p3_is_paddle1 && classic_pong_gm == 0 && !online) || (ball_2_offense_timer < ball_offense_time_limit && !(ball_2_hit_out) && paddle2_hit_b2_last && p3_is_paddle2 && classic_pong_gm == 0 && !online)) {Paddle1And2ControlsForBall2AndP3();}
		if ((ball_2_offense_timer < ball_offense_time_limit && !(ball_2_hit_out) && paddle1_hit_b2_last && p3_is_paddle1 && classic_pong_gm == 0 && online && Player3Name == YourName) || (ball_2_offense_timer < ball_offense_time_limit && !(ball_2_hit_out) && paddle2_hit_b2_last && p3_is_paddle2 && classic_pong_gm == 0 && online && Player3Name == YourName)) {Paddle1And2ControlsForBall2AndP1();}

		if ((ball_1_offense_timer < ball_offense_time_limit && !(ball_1_hit_out) && paddle1_hit_b1_last && p4_is_paddle1 && !online) || (ball_1_offense_timer < ball_offense_time_limit && !(ball_1_hit_out) && paddle2_hit_b1_last && p4_is_paddle2 && !online)){Paddle1And2ControlsForBall1AndP4();}
		if ((ball_1_offense_timer < ball_offense_time_limit && !(ball_1_hit_out) && paddle1_hit_b1_last && p4_is_paddle1 && online && Player4Name == YourName) || (ball_1_offense_timer < ball_offense_time_limit && !(ball_1_hit_out) && paddle2_hit_b1_last && p4_is_paddle2 && online && Player4Name == YourName)) {Paddle1And2ControlsForBall1AndP1();}
		if ((ball_2_offense_timer < ball_offense_time_limit && !(ball_2_hit_out) && paddle1_hit_b2_last && p4_is_paddle1 && classic_pong_gm == 0 && !online) || (ball_2_offense_timer < ball_offense_time_limit && !(ball_2_hit_out) && paddle2_hit_b2_last && p4_is_paddle2 && classic_pong_gm == 0 && !online)) {Paddle1And2ControlsForBall2AndP4();}
		if ((ball_2_offense_timer < ball_offense_time_limit && !(ball_2_hit_out) && paddle1_hit_b2_last && p4_is_paddle1 && classic_pong_gm == 0 && online && Player4Name == YourName) || (ball_2_offense_timer < ball_offense_time_limit && !(ball_2_hit_out) && paddle2_hit_b2_last && p4_is_paddle2 && classic_pong_gm == 0 && online && Player4Name == YourName)) {Paddle1And2ControlsForBall2AndP1();}
	}

	/// <summary>
	/// Paddle 3 in team mode: each row requires team_gm == 1 and paddle3_hit_bN_last, plus the same
	/// timer, hit-out, seat and online tests as above. There is no classic_pong_gm test, so the
	/// ball 2 rows can fire whenever team_gm is 1.
	/// </summary>
	void Paddle3TeamGameModeControls(){
		if (ball_1_offense_timer < ball_offense_time_limit && !(ball_1_hit_out) && paddle3_hit_b1_last && p1_is_paddle3 && team_gm == 1 && !online) {Paddle3TeamGameModeControlsForBall1AndP1();}
		if (ball_1_offense_timer < ball_offense_time_limit && !(ball_1_hit_out) && paddle3_hit_b1_last && p1_is_paddle3 && team_gm == 1 && online && Player1Name == YourName) {Paddle3TeamGameModeControlsForBall1AndP1();}
		if (ball_2_offense_timer < ball_offense_time_limit && !(ball_2_hit_out) && paddle3_hit_b2_last && p1_is_paddle3 && team_gm == 1 && !online) {Paddle3TeamGameModeControlsForBall2AndP1();}
		if (ball_2_offense_timer < ball_offense_time_limit && !(ball_2_hit_out) && paddle3_hit_b2_last && p1_is_paddle3 && team_gm == 1 && online && Player1Name == YourName) {Paddle3TeamGameModeControlsForBall2AndP1();}

		if (ball_1_offense_timer < ball_offense_time_limit && !(ball_1_hit_out) && paddle3_hit_b1_last && p2_is_paddle3 && team_gm == 1 && !online) {Paddle3TeamGameModeControlsForBall1AndP2();}
		if (ball_1_offense_timer < ball_offense_time_limit && !(ball_1_hit_out) && paddle3_hit_b1_last && p2_is_paddle3 && team_gm == 1 && online && Player2Name == YourName) {Paddle3TeamGameModeControlsForBall1AndP1();}
		if (ball_2_offense_timer < ball_offense_time_limit && !(ball_2_hit_out) && paddle3_hit_b2_last && p2_is_paddle3 && team_gm == 1 && !online) {Paddle3TeamGameModeControlsForBall2AndP2();}
		if (ball_2_offense_timer < ball_offense_time_limit && !(ball_2_hit_out) && paddle3_hit_b2_last && p2_is_paddle3 && team_gm == 1 && online && Player2Name == YourName) {Paddle3TeamGameModeControlsForBall2AndP1();}

		if (ball_1_offense_timer < ball_offense_time_limit && !(ball_1_hit_out) && paddle3_hit_b1_last && p3_is_paddle3 && team_gm == 1 && !online) {Paddle3TeamGameModeControlsForBall1AndP3();}
		if (ball_1_offense_timer < ball_offense_time_limit && !(ball_1_hit_out) && paddle3_hit_b1_last && p3_is_paddle3 && team_gm == 1 && online && Player3Name == YourName) {Paddle3TeamGameModeControlsForBall1AndP1();}
		if (ball_2_offense_timer < ball_offense_time_limit && !(ball_2_hit_out) && paddle3_hit_b2_last && p3_is_paddle3 && team_gm == 1 && !online) {Paddle3TeamGameModeControlsForBall2AndP3();}
		if (ball_2_offense_timer < ball_offense_time_limit && !(ball_2_hit_out) && paddle3_hit_b2_last && p3_is_paddle3 && team_gm == 1 && online && Player3Name == YourName) {Paddle3TeamGameModeControlsForBall2AndP1();}

		if (ball_1_offense_timer < ball_offense_time_limit && !(ball_1_hit_out) && paddle3_hit_b1_last && p4_is_paddle3 && team_gm == 1 && !online) {Paddle3TeamGameModeControlsForBall1AndP4();}
		if (ball_1_offense_timer < ball_offense_time_limit && !(ball_1_hit_out) && paddle3_hit_b1_last && p4_is_paddle3 && team_gm == 1 && online && Player4Name == YourName) {Paddle3TeamGameModeControlsForBall1AndP1();}
		if (ball_2_offense_timer < ball_offense_time_limit && !(ball_2_hit_out) && paddle3_hit_b2_last && p4_is_paddle3 && team_gm == 1 && !online) {Paddle3TeamGameModeControlsForBall2AndP4();}
		if (ball_2_offense_timer < ball_offense_time_limit && !(ball_2_hit_out) && paddle3_hit_b2_last && p4_is_paddle3 && team_gm == 1 && online && Player4Name == YourName) {Paddle3TeamGameModeControlsForBall2AndP1();}
	}
	
	/// <summary>
	/// Battle-mode twin of Paddle3TeamGameModeControls. It has the same row layout but is gated on
	/// battle_gm == 1 and calls the Battle handlers, so its rows fire only when battle_gm is 1.
	/// </summary>
	void Paddle3BattleGameModeControls(){
		if(ball_1_offense_timer < ball_offense_time_limit && !(ball_1_hit_out) && paddle3_hit_b1_last && p1_is_paddle3 && battle_gm == 1 && !online){Paddle3BattleGameModeControlsForBall1AndP1 ();}
		if(ball_1_offense_timer < ball_offense_time_limit && !(ball_1_hit_out) && paddle3_hit_b1_last && p1_is_paddle3 && battle_gm == 1 && online && Player1Name == YourName){Paddle3BattleGameModeControlsForBall1AndP1 ();}
		if(ball_2_offense_timer < ball_offense_time_limit && !(ball_2_hit_out) && paddle3_hit_b2_last && p1_is_paddle3 && battle_gm == 1 && !online){Paddle3BattleGameModeControlsForBall2AndP1 ();}
		if(ball_2_offense_timer < ball_offense_time_limit && !(ball_2_hit_out) && paddle3_hit_b2_last && p1_is_paddle3 && battle_gm == 1 && online && Player1Name == YourName){Paddle3BattleGameModeControlsForBall2AndP1 ();}

		if(ball_1_offense_timer < ball_offense_time_limit && !(ball_1_hit_out) && paddle3_hit_b1_last && p2_is_paddle3 && battle_gm == 1 && !online){Paddle3BattleGameModeControlsForBall1AndP2 ();}
		if(ball_1_offense_timer < ball_offense_time_limit && !(ball_1_hit_out) && paddle3_hit_b1_last && p2_is_paddle3 && battle_gm == 1 && online && Player2Name == YourName){Paddle3BattleGameModeControlsForBall1AndP1 ();}
		if(ball_2_offense_timer < ball_offense_time_limit && !(ball_2_hit_out) && paddle3_hit_b2_last && p2_is_paddle3 && battle_gm == 1 && !online){Paddle3BattleGameModeControlsForBall2AndP2 ();}
		if(ball_2_offense_timer < ball_offense_time_limit && !(ball_2_hit_out) && paddle3_hit_b2_last && p2_is_paddle3 && battle_gm == 1 && online && Player2Name == YourName){Paddle3BattleGameModeControlsForBall2AndP1 ();}

		if(ball_1_offense_timer < ball_offense_time_limit && !(ball_1_hit_out) && paddle3_hit_b1_last && p3_is_paddle3 && battle_gm == 1 && !online){Paddle3BattleGameModeControlsForBall1AndP3 ();}
		if(ball_1_offense_timer < ball_offense_time_limit && !(ball_1_hit_out) && paddle3_hit_b1_last && p3_is_paddle3 && battle_gm == 1 && online && Player3Name == YourName){Paddle3BattleGameModeControlsForBall1AndP1 ();}
		if(ball_2_offense_timer < ball_offense_time_limit && !(ball_2_hit_out) && paddle3_hit_b2_last && p3_is_paddle3 && battle_gm == 1 && !online){Paddle3BattleGameModeControlsForBall2AndP3 ();}
		if(ball_2_offense_timer < ball_offense_time_limit && !(ball_2_hit_out) && paddle3_hit_b2_last && p3_is_paddle3 && battle_gm == 1 && online && Player3Name == YourName){Paddle3BattleGameModeControlsForBall2AndP1 ();}

		if(ball_1_offense_timer < ball_offense_time_limit && !(ball_1_hit_out) && paddle3_hit_b1_last && p4_is_paddle3 && battle_gm == 1 && !online){Paddle3BattleGameModeControlsForBall1AndP4 ();}
		if(ball_1_offense_timer < ball_offense_time_limit && !(ball_1_hit_out) && paddle3_hit_b1_last && p4_is_paddle3 && battle_gm == 1 && online && Player4Name == YourName){Paddle3BattleGameModeControlsForBall1AndP1 ();}
		if(ball_2_offense_timer < ball_offense_time_limit && !(ball_2_hit_out) && paddle3_hit_b2_last && p4_is_paddle3 && battle_gm == 1 && !online){Paddle3BattleGameModeControlsForBall2AndP4 ();}
		if(ball_2_offense_timer < ball_offense_time_limit && !(ball_2_hit_out) && paddle3_hit_b2_last && p4_is_paddle3 && battle_gm == 1 && online && Player4Name == YourName){Paddle3BattleGameModeControlsForBall2AndP1 ();}
	}

	/// <summary>
	/// Paddle 4 team dispatcher, built like the paddle 3 one but using paddle4_hit_bN_last and
	/// pN_is_paddle4. Its online rows again send every matching seat to the P1 handlers.
	/// </summary>
	void Paddle4TeamGameModeControls(){
		if (ball_1_offense_timer < ball_offense_time_limit && !(ball_1_hit_out) && paddle4_hit_b1_last && p1_is_paddle4 && team_gm == 1 && !online) {Paddle4TeamGameModeControlsForBall1AndP1();}
		if (ball_1_offense_timer < ball_offense_time_limit && !(ball_1_hit_out) && paddle4_hit_b1_last && p1_is_paddle4 && team_gm == 1 && online && Player1Name == YourName) {Paddle4TeamGameModeControlsForBall1AndP1();}
		if (ball_2_offense_timer < ball_offense_time_limit && !(ball_2_hit_out) && paddle4_hit_b2_last && p1_is_paddle4 && team_gm == 1 && !online) {Paddle4TeamGameModeControlsForBall2AndP1();}
		if (ball_2_offense_timer < ball_offense_time_limit && !(ball_2_hit_out) && paddle4_hit_b2_last && p1_is_paddle4 && team_gm == 1 && online && Player1Name == YourName) {Paddle4TeamGameModeControlsForBall2AndP1();}

		if (ball_1_offense_timer < ball_offense_time_limit && !(ball_1_hit_out) && paddle4_hit_b1_last && p2_is_paddle4 && team_gm == 1 && !online) {Paddle4TeamGameModeControlsForBall1AndP2();}
		if (ball_1_offense_timer < ball_offense_time_limit && !(ball_1_hit_out) && paddle4_hit_b1_last && p2_is_paddle4 && team_gm == 1 && online && Player2Name == YourName) {Paddle4TeamGameModeControlsForBall1AndP1();}
		if (ball_2_offense_timer < ball_offense_time_limit && !(ball_2_hit_out) && paddle4_hit_b2_last && p2_is_paddle4 && team_gm == 1 && !online) {Paddle4TeamGameModeControlsForBall2AndP2();}
		if (ball_2_offense_timer < ball_offense_time_limit && !(ball_2_hit_out) && paddle4_hit_b2_last && p2_is_paddle4 && team_gm == 1 && online && Player2Name == YourName) {Paddle4TeamGameModeControlsForBall2AndP1();}

		if (ball_1_offense_timer < ball_offense_time_limit && !(ball_1_hit_out) && paddle4_hit_b1_last && p3_is_paddle4 && team_gm == 1 && !online) {Paddle4TeamGameModeControlsForBall1AndP3();}
		if (ball_1_offense_timer < ball_offense_time_limit && !(ball_1_hit_out) && paddle4_hit_b1_last && p3_is_paddle4 && team_gm == 1 && online && Player3Name == YourName) {Paddle4TeamGameModeControlsForBall1AndP1();}
		if (ball_2_offense_timer < ball_offense_time_limit && !(ball_2_hit_out) && paddle4_hit_b2_last && p3_is_paddle4 && team_gm == 1 && !online) {Paddle4TeamGameModeControlsForBall2AndP3();}
		if (ball_2_offense_timer < ball_offense_time_limit && !(ball_2_hit_out) && paddle4_hit_b2_last && p3_is_paddle4 && team_gm == 1 && online && Player3Name == YourName) {Paddle4TeamGameModeControlsForBall2AndP1();}

		if (ball_1_offense_timer < ball_offense_time_limit && !(ball_1_hit_out) && paddle4_hit_b1_last && p4_is_paddle4 && team_gm == 1 && !online) {Paddle4TeamGameModeControlsForBall1AndP4();}
		if (ball_1_offense_timer < ball_offense_time_limit && !(ball_1_hit_out) && paddle4_hit_b1_last && p4_is_paddle4 && team_gm == 1 && online && Player4Name == YourName) {Paddle4TeamGameModeControlsForBall1AndP1();}
		if (ball_2_offense_timer < ball_offense_time_limit && !(ball_2_hit_out) && paddle4_hit_b2_last && p4_is_paddle4 && team_gm == 1 && !online) {Paddle4TeamGameModeControlsForBall2AndP4();}
		if (ball_2_offense_timer < ball_offense_time_limit && !(ball_2_hit_out) && paddle4_hit_b2_last && p4_is_paddle4 && team_gm == 1 && online && Player4Name == YourName) {Paddle4TeamGameModeControlsForBall2AndP1();}
	}
	
	/// <summary>
	/// Paddle 4 battle dispatcher, gated on battle_gm == 1 and paddle4_hit_bN_last. Offline, seats
	/// 1 to 4 reach handlers ForBall1AndP1 through ForBall2AndP4; online, every matching seat
	/// reaches the P1 pair.
	/// </summary>
	void Paddle4BattleGameModeControls(){
		if(ball_1_offense_timer < ball_offense_time_limit && !(ball_1_hit_out) && paddle4_hit_b1_last && p1_is_paddle4 && battle_gm == 1 && !online){Paddle4BattleGameModeControlsForBall1AndP1 ();}
		if(ball_1_offense_timer < ball_offense_time_limit && !(ball_1_hit_out) && paddle4_hit_b1_last && p1_is_paddle4 && battle_gm == 1 && online && Player1Name == YourName){Paddle4BattleGameModeControlsForBall1AndP1 ();}
		if(ball_2_offense_timer < ball_offense_time_limit && !(ball_2_hit_out) && paddle4_hit_b2_last && p1_is_paddle4 && battle_gm == 1 && !online){Paddle4BattleGameModeControlsForBall2AndP1 ();}
		if(ball_2_offense_timer < ball_offense_time_limit && !(ball_2_hit_out) && paddle4_hit_b2_last && p1_is_paddle4 && battle_gm == 1 && online && Player1Name == YourName){Paddle4BattleGameModeControlsForBall2AndP1 ();}

		if(ball_1_offense_timer < ball_offense_time_limit && !(ball_1_hit_out) && paddle4_hit_b1_last && p2_is_paddle4 && battle_gm == 1 && !online){Paddle4BattleGameModeControlsForBall1AndP2 ();}
		if(ball_1_offense_timer < ball_offense_time_limit && !(ball_1_hit_out) && paddle4_hit_b1_last && p2_is_paddle4 && battle_gm == 1 && online && Player2Name == YourName){Paddle4BattleGameModeControlsForBall1AndP1 ();}
		if(ball_2_offense_timer < ball_offense_time_limit && !(ball_2_hit_out) && paddle4_hit_b2_last && p2_is_paddle4 && battle_gm == 1 && !online){Paddle4BattleGameModeControlsForBall2AndP2 ();}
		if(ball_2_offense_timer < ball_offense_time_limit && !(ball_2_hit_out) && paddle4_hit_b2_last && p2_is_paddle4 && battle_gm == 1 && online && Player2Name == YourName){Paddle4BattleGameModeControlsForBall2AndP1 ();}

		if(ball_1_offense_timer < ball_offense_time_limit && !(ball_1_hit_out) && paddle4_hit_b1_last && p3_is_paddle4 && battle_gm == 1 && !online){Paddle4BattleGameModeControlsForBall1AndP3 ();}
		if(ball_1_offense_timer < ball_offense_time_limit && !(ball_1_hit_out) && paddle4_hit_b1_last && p3_is_paddle4 && battle_gm == 1 && online && Player3Name == YourName){Paddle4BattleGameModeControlsForBall1AndP1 ();}
		if(ball_2_offense_timer < ball_offense_time_limit && !(ball_2_hit_out) && paddle4_hit_b2_last && p3_is_paddle4 && battle_gm == 1 && !online){Paddle4BattleGameModeControlsForBall2AndP3 ();}
		if(ball_2_offense_timer < ball_offense_time_limit && !(ball_2_hit_out) && paddle4_hit_b2_last && p3_is_paddle4 && battle_gm == 1 && online && Player3Name == YourName){Paddle4BattleGameModeControlsForBall2AndP1 ();}

		if(ball_1_offense_timer < ball_offense_time_limit && !(ball_1_hit_out) && paddle4_hit_b1_last && p4_is_paddle4 && battle_gm == 1 && !online){Paddle4BattleGameModeControlsForBall1AndP4 ();}
		if(ball_1_offense_timer < ball_offense_time_limit && !(ball_1_hit_out) && paddle4_hit_b1_last && p4_is_paddle4 && battle_gm == 1 && online && Player4Name == YourName){Paddle4BattleGameModeControlsForBall1AndP1 ();}
		if(ball_2_offense_timer < ball_offense_time_limit && !(ball_2_hit_out) && paddle4_hit_b2_last && p4_is_paddle4 && battle_gm == 1 && !online){Paddle4BattleGameModeControlsForBall2AndP4 ();}
		if(ball_2_offense_timer < ball_offense_time_limit && !(ball_2_hit_out) && paddle4_hit_b2_last && p4_is_paddle4 && battle_gm == 1 && online && Player4Name == YourName){Paddle4BattleGameModeControlsForBall2AndP1 ();}
	}

	/// <summary>
	/// Handler for ball 1 using P1's input names. Five independent input groups each set some of
	/// up, ball_1_horizontal and ball_1_spedup, then set ball_1_offense_timer to the limit. Because
	/// the dispatcher requires the timer to be below the limit, the first call with any recognised
	/// input ends the window. Later presses are ignored until something lowers the timer again.
	/// </summary>
	void Paddle1And2ControlsForBall1AndP1(){
		// Left group: keyboard horizontal or either stick pushed left past its dead zone, D-pad
		// left with the D-pad vertical exactly 0, or a fresh X or Y press. Since && binds tighter
		// than ||, the D-pad test is one term; its vertical == 0 check keeps D-pad diagonals out
		// of this group and leaves them to the speed-up group. Comparisons are strict, so an axis
		// value equal to the dead zone does not count.
		if (Input.GetAxis (Keyboard_Horizontal) < -dead_space_for_Keyboard_Keys || Input.GetAxis (Xbox_Horizontal_LS_P1) < -dead_space_for_Thumbsticks
			|| Input.GetAxis(Xbox_Horizontal_RS_P1) < -dead_space_for_Thumbsticks || Input.GetAxis(Xbox_Horizontal_Dpad_P1) < -dead_space_for_Dpad && Input.GetAxis(Xbox_Vertical_Dpad_P1) == 0 || Input.GetButtonDown(Xbox_X_Button_P1) || Input.GetButtonDown(Xbox_Y_Button_P1)) {
			// Flips up rather than setting it, so the same input alternates its effect from one
			// hit to the next; the if/else-if amounts to up = !up.
			if (!up) {
				up = true;
			} else if (up) {
				up = false;
			}
			// Pushing the timer to the limit closes the offense window: the increment at the end
			// is skipped, and the dispatcher's timer < limit test fails from the next call.
			ball_1_offense_timer = ball_offense_time_limit;
		}
		// Right group, the mirror of the left one but using the A and B buttons. It only ever sets
		// ball_1_horizontal to true, never back to false.
		if (Input.GetAxis (Keyboard_Horizontal) > dead_space_for_Keyboard_Keys || Input.GetAxis (Xbox_Horizontal_LS_P1) > dead_space_for_Thumbsticks
			|| Input.GetAxis(Xbox_Horizontal_RS_P1) > dead_space_for_Thumbsticks || Input.GetAxis(Xbox_Horizontal_Dpad_P1) > dead_space_for_Dpad && Input.GetAxis(Xbox_Vertical_Dpad_P1) == 0 || Input.GetButtonDown(Xbox_A_Button_P1) 
			|| Input.GetButtonDown(Xbox_B_Button_P1)) {
			ball_1_horizontal = true;
			ball_1_offense_timer = ball_offense_time_limit;
		}

		// Speed-up group: right Shift, S, either stick clicked, the right trigger past its dead
		// zone, or any of the four D-pad diagonals. Each diagonal needs both D-pad axes beyond the
		// dead zone. Example: D-pad up-left gives vertical > dead and horizontal < -dead, which
		// matches the first diagonal term, while the left group's vertical == 0 test fails.
		if (Input.GetButtonDown(Keyboard_Right_Shift_Key) || Input.GetButtonDown (Keyboard_S_Key) || Input.GetButtonDown(Xbox_Clicked_LS_P1)
			|| Input.GetButtonDown(Xbox_Clicked_RS_P1) ||
			(Input.GetAxis(Xbox_Vertical_Dpad_P1) > dead_space_for_Dpad && Input.GetAxis(Xbox_Horizontal_Dpad_P1) < -dead_space_for_Dpad)
			|| (Input.GetAxis(Xbox_Vertical_Dpad_P1) > dead_space_for_Dpad && Input.GetAxis(Xbox_Horizontal_Dpad_P1) > dead_space_for_Dpad)
			|| (Input.GetAxis(Xbox_Vertical_Dpad_P1) < -dead_space_for_Dpad && Input.GetAxis(Xbox_Horizontal_Dpad_P1) < -dead_space_for_Dpad)
			|| (Input.GetAxis(Xbox_Vertical_Dpad_P1) < -dead_space_for_Dpad && Input.GetAxis(Xbox_Horizontal_Dpad_P1) > dead_space_for_Dpad) || Input.GetAxis(Xbox_RT_P1) > dead_space_for_Triggers) {
			ball_1_spedup = true;
			ball_1_offense_timer = ball_offense_time_limit;
		}
		// Speed-up plus flip: right Ctrl, A, the right stick pushed up past its dead zone, or the
		// left trigger. Because the groups are separate ifs, pressing this together with a
		// left-group input in one call flips up twice and leaves it unchanged, while still setting
		// ball_1_spedup.
		if (Input.GetButtonDown(Keyboard_Right_CTRL_Key) || Input.GetButtonDown (Keyboard_A_Key) || Input.GetAxis(Xbox_Vertical_RS_P1) > dead_space_for_Thumbsticks
			|| Input.GetAxis(Xbox_LT_P1) > dead_space_for_Triggers) {
			ball_1_spedup = true;
			if (!up) {
				up = true;
			} else if (up) {
				up = false;
			}
			ball_1_offense_timer = ball_offense_time_limit;
		}
		// Speed-up plus horizontal: Insert, keypad 0, D, the right stick pushed down past its dead
		// zone, or a fresh LB press. The right stick's vertical axis cannot be both above and
		// below zero, so that axis never triggers this group and the previous one together.
		if (Input.GetButtonDown(Keyboard_INS_Key) || Input.GetButtonDown(Keyboard_Num_Pad_0_Key) || 
			Input.GetButtonDown (Keyboard_D_Key) || Input.GetAxis(Xbox_Vertical_RS_P1) < -dead_space_for_Thumbsticks || Input.GetButtonDown(Xbox_LB_Button_P1)) {
			ball_1_spedup = true;
			ball_1_horizontal = true;
			ball_1_offense_timer = ball_offense_time_limit;
		}
		// With no input, the timer counts up by one per call from its current value until it
		// reaches the limit. Example: with a limit of 90 and a timer of 88, two calls give 89 and
		// then 90. After that the dispatcher's timer < limit test fails, and the window closes
		// with none of the three flags changed.
		if (ball_1_offense_timer < ball_offense_time_limit) {ball_1_offense_timer++;}
	}
}
