/*
 * Turns each frame's keyboard and controller input into flags for the two balls of a four-paddle
 * battle mode. It also lets players 2 to 4 join from the game menu and handles session join, leave
 * and disconnect. Each ball handler reads one player's inputs and runs five independent checks.
 * These flip a shared direction flag (left for ball 1, right for ball 2) or raise that ball's
 * vertical and spedup flags, and any check that fires resets the ball's offense timer to
 * ball_offense_time_limit. These methods only write the flags and never read them except to flip
 * them; only the player 1 handler here also reads keyboard inputs.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class Dual_Pong_PC : MonoBehaviour {
	/// <summary>
	/// The five checks are separate ifs with no early exit, so several can fire in one call and
	/// their effects add up. GetAxis checks stay true on every call while an axis is held past its
	/// dead zone. GetButtonDown is true only on the frame the button went down. A held stick or
	/// trigger therefore repeats its action on each call, while a button acts once per press.
	/// </summary>
	private void Paddle4BattleGameModeControlsForBall2AndP1(){
		// Matches Keyboard_Vertical or left-stick vertical above the dead zone, right-stick
		// horizontal below the negative dead zone, D-pad vertical positive with D-pad horizontal
		// at exactly 0.0f, or X or Y. Because of the exact-zero test, a diagonal D-pad press never
		// counts here and is handled by the third check instead.
		if (Input.GetAxis (Keyboard_Vertical) > dead_space_for_Keyboard_Keys || Input.GetAxis (Xbox_Vertical_LS_P1) > dead_space_for_Thumbsticks || Input.GetAxis (Xbox_Horizontal_RS_P1) < -dead_space_for_Thumbsticks || (Input.GetAxis (Xbox_Vertical_Dpad_P1) > dead_space_for_Dpad && Input.GetAxis (Xbox_Horizontal_Dpad_P1) == 0.0f) || Input.GetButtonDown (Xbox_X_Button_P1) || Input.GetButtonDown (Xbox_Y_Button_P1)) {
			// The if/else-if pair is a plain inversion: true becomes false, and when reached the
			// else-if test is always true, so false becomes true.
			if (right) {
				right = false;
			} else if (!right) {
				right = true;
			}
			// After this reset the count-up at the end of the method finds the timer at the limit,
			// so it does not change it in this call.
			ball_2_offense_timer = ball_offense_time_limit;
		}
		// Same inputs as the first check with the axis signs reversed, plus A and B instead of X
		// and Y. It leaves right alone and only raises ball_2_vertical.
		if (Input.GetAxis (Keyboard_Vertical) < -dead_space_for_Keyboard_Keys || Input.GetAxis (Xbox_Vertical_LS_P1) < -dead_space_for_Thumbsticks || Input.GetAxis (Xbox_Horizontal_RS_P1) > dead_space_for_Thumbsticks || (Input.GetAxis (Xbox_Vertical_Dpad_P1) < -dead_space_for_Dpad && Input.GetAxis (Xbox_Horizontal_Dpad_P1) == 0.0f) || Input.GetButtonDown (Xbox_A_Button_P1) || Input.GetButtonDown (Xbox_B_Button_P1)) {
			ball_2_vertical = true;
			ball_2_offense_timer = ball_offense_time_limit;
		}
		// Each of the four D-pad diagonal terms needs both D-pad axes beyond dead_space_for_Dpad
		// with the given signs. The right trigger, either stick click, Keyboard_Right_Shift_Key
		// and Keyboard_S_Key also count.
		if (Input.GetButtonDown (Keyboard_Right_Shift_Key) || Input.GetButtonDown (Keyboard_S_Key) || Input.GetButtonDown (Xbox_Clicked_LS_P1) || Input.GetButtonDown (Xbox_Clicked_RS_P1) || (Input.GetAxis (Xbox_Vertical_Dpad_P1) > dead_space_for_Dpad && Input.GetAxis (Xbox_Horizontal_Dpad_P1) < -dead_space_for_Dpad) || (Input.GetAxis (Xbox_Vertical_Dpad_P1) > dead_space_for_Dpad && Input.GetAxis (Xbox_Horizontal_Dpad_P1) > dead_space_for_Dpad) || (Input.GetAxis (Xbox_Vertical_Dpad_P1) < -dead_space_for_Dpad && Input.GetAxis (Xbox_Horizontal_Dpad_P1) < -dead_space_for_Dpad) || (Input.GetAxis (Xbox_Vertical_Dpad_P1) < -dead_space_for_Dpad && Input.GetAxis (Xbox_Horizontal_Dpad_P1) > dead_space_for_Dpad) || Input.GetAxis (Xbox_RT_P1) > dead_space_for_Triggers) {
			ball_2_spedup = true;
			ball_2_offense_timer = ball_offense_time_limit;
		}
		// Raises ball_2_spedup and also flips right. If the first check fired in the same call,
		// the two flips cancel: right true becomes false there and true again here.
		if (Input.GetButtonDown (Keyboard_Right_CTRL_Key) || Input.GetButtonDown (Keyboard_A_Key) || Input.GetAxis (Xbox_Vertical_RS_P1) > dead_space_for_Thumbsticks || Input.GetAxis (Xbox_LT_P1) > dead_space_for_Triggers) {
			ball_2_spedup = true;
			if (right) {
				right = false;
			} else if (!right) {
				right = true;
			}
			ball_2_offense_timer = ball_offense_time_limit;
		}
		// Right-stick vertical below the negative dead zone, LB, Keyboard_INS_Key,
		// Keyboard_Num_Pad_0_Key or Keyboard_D_Key raise ball_2_spedup and ball_2_vertical
		// together.
		if (Input.GetButtonDown (Keyboard_INS_Key) || Input.GetButtonDown (Keyboard_Num_Pad_0_Key) || Input.GetButtonDown (Keyboard_D_Key) || Input.GetAxis (Xbox_Vertical_RS_P1) < -dead_space_for_Thumbsticks || Input.GetButtonDown (Xbox_LB_Button_P1)) {
			ball_2_spedup = true;
			ball_2_vertical = true;
			ball_2_offense_timer = ball_offense_time_limit;
		}
		// Adds one per call while below the limit and stops at ball_offense_time_limit. For
		// example, with the timer at the limit minus 2 and no input, two calls bring it to the
		// limit and later calls leave it there. A value already at or above the limit is never
		// changed here.
		if (ball_2_offense_timer < ball_offense_time_limit) {
			ball_2_offense_timer++;
		}
	}
	/// <summary>
	/// Same five checks as the ball 2 handler above, but read only from player 2's controller, with
	/// no keyboard. It writes ball 1 state: the first and fourth checks flip left, the rest raise
	/// ball_1_vertical or ball_1_spedup, and ball_1_offense_timer is reset and counted.
	/// </summary>
	private void Paddle4BattleGameModeControlsForBall1AndP2(){
		if (Input.GetAxis (Xbox_Vertical_LS_P2) > dead_space_for_Thumbsticks || Input.GetAxis (Xbox_Horizontal_RS_P2) < -dead_space_for_Thumbsticks || (Input.GetAxis (Xbox_Vertical_Dpad_P2) > dead_space_for_Dpad && Input.GetAxis (Xbox_Horizontal_Dpad_P2) == 0.0f) || Input.GetButtonDown (Xbox_X_Button_P2) || Input.GetButtonDown (Xbox_Y_Button_P2)) {
			// The tests come in the opposite order from the right flips, but the effect is still
			// to invert left.
			if (!left) {
				left = true;
			} else if (left) {
				left = false;
			}
			ball_1_offense_timer = ball_offense_time_limit;
		}
		if (Input.GetAxis (Xbox_Vertical_LS_P2) < -dead_space_for_Thumbsticks || Input.GetAxis (Xbox_Horizontal_RS_P2) > dead_space_for_Thumbsticks || (Input.GetAxis (Xbox_Vertical_Dpad_P2) < -dead_space_for_Dpad && Input.GetAxis (Xbox_Horizontal_Dpad_P2) == 0.0f) || Input.GetButtonDown (Xbox_A_Button_P2) || Input.GetButtonDown (Xbox_B_Button_P2)) {
			ball_1_vertical = true;
			ball_1_offense_timer = ball_offense_time_limit;
		}
		if (Input.GetButtonDown (Xbox_Clicked_LS_P2) || Input.GetButtonDown (Xbox_Clicked_RS_P2) || (Input.GetAxis (Xbox_Vertical_Dpad_P2) > dead_space_for_Dpad && Input.GetAxis (Xbox_Horizontal_Dpad_P2) < -dead_space_for_Dpad) || (Input.GetAxis (Xbox_Vertical_Dpad_P2) > dead_space_for_Dpad && Input.GetAxis (Xbox_Horizontal_Dpad_P2) > dead_space_for_Dpad) || (Input.GetAxis (Xbox_Vertical_Dpad_P2) < -dead_space_for_Dpad && Input.GetAxis (Xbox_Horizontal_Dpad_P2) < -dead_space_for_Dpad) || (Input.GetAxis (Xbox_Vertical_Dpad_P2) < -dead_space_for_Dpad && Input.GetAxis (Xbox_Horizontal_Dpad_P2) > dead_space_for_Dpad) || Input.GetAxis (Xbox_RT_P2) > dead_space_for_Triggers) {
			ball_1_spedup = true;
			ball_1_offense_timer = ball_offense_time_limit;
		}
		// Both inputs here are axes, so holding the right stick up or the left trigger flips left
		// on every call and makes it alternate while held.
		if (Input.GetAxis (Xbox_Vertical_RS_P2) > dead_space_for_Thumbsticks || Input.GetAxis (Xbox_LT_P2) > dead_space_for_Triggers) {
			ball_1_spedup = true;
			if (!left) {
				left = true;
			} else if (left) {
				left = false;
			}
			ball_1_offense_timer = ball_offense_time_limit;
		}
		if (Input.GetAxis (Xbox_Vertical_RS_P2) < -dead_space_for_Thumbsticks || Input.GetButtonDown (Xbox_LB_Button_P2)) {
			ball_1_spedup = true;
			ball_1_vertical = true;
			ball_1_offense_timer = ball_offense_time_limit;
		}
		if (ball_1_offense_timer < ball_offense_time_limit) {
			ball_1_offense_timer++;
		}
	}
	/// <summary>
	/// Reads exactly the same player 2 inputs as the ball 1 handler but writes right and the ball_2
	/// fields. If both handlers run in one frame, a single press acts on both balls.
	/// </summary>
	private void Paddle4BattleGameModeControlsForBall2AndP2(){
		if (Input.GetAxis (Xbox_Vertical_LS_P2) > dead_space_for_Thumbsticks || Input.GetAxis (Xbox_Horizontal_RS_P2) < -dead_space_for_Thumbsticks || (Input.GetAxis (Xbox_Vertical_Dpad_P2) > dead_space_for_Dpad && Input.GetAxis (Xbox_Horizontal_Dpad_P2) == 0.0f) || Input.GetButtonDown (Xbox_X_Button_P2) || Input.GetButtonDown (Xbox_Y_Button_P2)) {
			if (right) {
				right = false;
			} else if (!right) {
				right = true;
			}
			ball_2_offense_timer = ball_offense_time_limit;
		}
		if (Input.GetAxis (Xbox_Vertical_LS_P2) < -dead_space_for_Thumbsticks || Input.GetAxis (Xbox_Horizontal_RS_P2) > dead_space_for_Thumbsticks || (Input.GetAxis (Xbox_Vertical_Dpad_P2) < -dead_space_for_Dpad && Input.GetAxis (Xbox_Horizontal_Dpad_P2) == 0.0f) || Input.GetButtonDown (Xbox_A_Button_P2) || Input.GetButtonDown (Xbox_B_Button_P2)) {
			ball_2_vertical = true;
			ball_2_offense_timer = ball_offense_time_limit;
		}
		if (Input.GetButtonDown (Xbox_Clicked_LS_P2) || Input.GetButtonDown (Xbox_Clicked_RS_P2) || (Input.GetAxis (Xbox_Vertical_Dpad_P2) > dead_space_for_Dpad && Input.GetAxis (Xbox_Horizontal_Dpad_P2) < -dead_space_for_Dpad) || (Input.GetAxis (Xbox_Vertical_Dpad_P2) > dead_space_for_Dpad && Input.GetAxis (Xbox_Horizontal_Dpad_P2) > dead_space_for_Dpad) || (Input.GetAxis (Xbox_Vertical_Dpad_P2) < -dead_space_for_Dpad && Input.GetAxis (Xbox_Horizontal_Dpad_P2) < -dead_space_for_Dpad) || (Input.GetAxis (Xbox_Vertical_Dpad_P2) < -dead_space_for_Dpad && Input.GetAxis (Xbox_Horizontal_Dpad_P2) > dead_space_for_Dpad) || Input.GetAxis (Xbox_RT_P2) > dead_space_for_Triggers) {
			ball_2_spedup = true;
			ball_2_offense_timer = ball_offense_time_limit;
		}
		if (Input.GetAxis (Xbox_Vertical_RS_P2) > dead_space_for_Thumbsticks || Input.GetAxis (Xbox_LT_P2) > dead_space_for_Triggers) {
			ball_2_spedup = true;
			if (right) {
				right = false;
			} else if (!right) {
				right = true;
			}
			ball_2_offense_timer = ball_offense_time_limit;
		}
		if (Input.GetAxis (Xbox_Vertical_RS_P2) < -dead_space_for_Thumbsticks || Input.GetButtonDown (Xbox_LB_Button_P2)) {
			ball_2_spedup = true;
			ball_2_vertical = true;
			ball_2_offense_timer = ball_offense_time_limit;
		}
		if (ball_2_offense_timer < ball_offense_time_limit) {
			ball_2_offense_timer++;
		}
	}
	/// <summary>
	/// Player 3 copy of the ball 1 handler: every check is the same with the _P3 inputs, writing
	/// left and the ball_1 fields.
	/// </summary>
	private void Paddle4BattleGameModeControlsForBall1AndP3(){
		if (Input.GetAxis (Xbox_Vertical_LS_P3) > dead_space_for_Thumbsticks || Input.GetAxis (Xbox_Horizontal_RS_P3) < -dead_space_for_Thumbsticks || (Input.GetAxis (Xbox_Vertical_Dpad_P3) > dead_space_for_Dpad && Input.GetAxis (Xbox_Horizontal_Dpad_P3) == 0.0f) || Input.GetButtonDown (Xbox_X_Button_P3) || Input.GetButtonDown (Xbox_Y_Button_P3)) {
			if (!left) {
				left = true;
			} else if (left) {
				left = false;
			}
			ball_1_offense_timer = ball_offense_time_limit;
		}
		if (Input.GetAxis (Xbox_Vertical_LS_P3) < -dead_space_for_Thumbsticks || Input.GetAxis (Xbox_Horizontal_RS_P3) > dead_space_for_Thumbsticks || (Input.GetAxis (Xbox_Vertical_Dpad_P3) < -dead_space_for_Dpad && Input.GetAxis (Xbox_Horizontal_Dpad_P3) == 0.0f) || Input.GetButtonDown (Xbox_A_Button_P3) || Input.GetButtonDown (Xbox_B_Button_P3)) {
			ball_1_vertical = true;
			ball_1_offense_timer = ball_offense_time_limit;
		}
		if (Input.GetButtonDown (Xbox_Clicked_LS_P3) || Input.GetButtonDown (Xbox_Clicked_RS_P3) || (Input.GetAxis (Xbox_Vertical_Dpad_P3) > dead_space_for_Dpad && Input.GetAxis (Xbox_Horizontal_Dpad_P3) < -dead_space_for_Dpad) || (Input.GetAxis (Xbox_Vertical_Dpad_P3) > dead_space_for_Dpad && Input.GetAxis (Xbox_Horizontal_Dpad_P3) > dead_space_for_Dpad) || (Input.GetAxis (Xbox_Vertical_Dpad_P3) < -dead_space_for_Dpad && Input.GetAxis (Xbox_Horizontal_Dpad_P3) < -dead_space_for_Dpad) || (Input.GetAxis (Xbox_Vertical_Dpad_P3) < -dead_space_for_Dpad && Input.GetAxis (Xbox_Horizontal_Dpad_P3) > dead_space_for_Dpad) || Input.GetAxis (Xbox_RT_P3) > dead_space_for_Triggers) {
			ball_1_spedup = true;
			ball_1_offense_timer = ball_offense_time_limit;
		}
		if (Input.GetAxis (Xbox_Vertical_RS_P3) > dead_space_for_Thumbsticks || Input.GetAxis (Xbox_LT_P3) > dead_space_for_Triggers) {
			ball_1_spedup = true;
			if (!left) {
				left = true;
			} else if (left) {
				left = false;
			}
			ball_1_offense_timer = ball_offense_time_limit;
		}
		if (Input.GetAxis (Xbox_Vertical_RS_P3) < -dead_space_for_Thumbsticks || Input.GetButtonDown (Xbox_LB_Button_P3)) {
			ball_1_spedup = true;
			ball_1_vertical = true;
			ball_1_offense_timer = ball_offense_time_limit;
		}
		if (ball_1_offense_timer < ball_offense_time_limit) {
			ball_1_offense_timer++;
		}
	}
	/// <summary>
	/// Player 3 copy of the ball 2 handler, writing right and the ball_2 fields from the _P3
	/// inputs.
	/// </summary>
	private void Paddle4BattleGameModeControlsForBall2AndP3(){
		if (Input.GetAxis (Xbox_Vertical_LS_P3) > dead_space_for_Thumbsticks || Input.GetAxis (Xbox_Horizontal_RS_P3) < -dead_space_for_Thumbsticks || (Input.GetAxis (Xbox_Vertical_Dpad_P3) > dead_space_for_Dpad && Input.GetAxis (Xbox_Horizontal_Dpad_P3) == 0.0f) || Input.GetButtonDown (Xbox_X_Button_P3) || Input.GetButtonDown (Xbox_Y_Button_P3)) {
			if (right) {
				right = false;
			} else if (!right) {
				right = true;
			}
			ball_2_offense_timer = ball_offense_time_limit;
		}
		if (Input.GetAxis (Xbox_Vertical_LS_P3) < -dead_space_for_Thumbsticks || Input.GetAxis (Xbox_Horizontal_RS_P3) > dead_space_for_Thumbsticks || (Input.GetAxis (Xbox_Vertical_Dpad_P3) < -dead_space_for_Dpad && Input.GetAxis (Xbox_Horizontal_Dpad_P3) == 0.0f) || Input.GetButtonDown (Xbox_A_Button_P3) || Input.GetButtonDown (Xbox_B_Button_P3)) {
			ball_2_vertical = true;
			ball_2_offense_timer = ball_offense_time_limit;
		}
		if (Input.GetButtonDown (Xbox_Clicked_LS_P3) || Input.GetButtonDown (Xbox_Clicked_RS_P3) || (Input.GetAxis (Xbox_Vertical_Dpad_P3) > dead_space_for_Dpad && Input.GetAxis (Xbox_Horizontal_Dpad_P3) < -dead_space_for_Dpad) || (Input.GetAxis (Xbox_Vertical_Dpad_P3) > dead_space_for_Dpad && Input.GetAxis (Xbox_Horizontal_Dpad_P3) > dead_space_for_Dpad) || (Input.GetAxis (Xbox_Vertical_Dpad_P3) < -dead_space_for_Dpad && Input.GetAxis (Xbox_Horizontal_Dpad_P3) < -dead_space_for_Dpad) || (Input.GetAxis (Xbox_Vertical_Dpad_P3) < -dead_space_for_Dpad && Input.GetAxis (Xbox_Horizontal_Dpad_P3) > dead_space_for_Dpad) || Input.GetAxis (Xbox_RT_P3) > dead_space_for_Triggers) {
			ball_2_spedup = true;
			ball_2_offense_timer = ball_offense_time_limit;
		}
		if (Input.GetAxis (Xbox_Vertical_RS_P3) > dead_space_for_Thumbsticks || Input.GetAxis (Xbox_LT_P3) > dead_space_for_Triggers) {
			ball_2_spedup = true;
			if (right) {
				right = false;
			} else if (!right) {
				right = true;
			}
			ball_2_offense_timer = ball_offense_time_limit;
		}
		if (Input.GetAxis (Xbox_Vertical_RS_P3) < -dead_space_for_Thumbsticks || Input.GetButtonDown (Xbox_LB_Button_P3)) {
			ball_2_spedup = true;
			ball_2_vertical = true;
			ball_2_offense_timer = ball_offense_time_limit;
		}
		if (ball_2_offense_timer < ball_offense_time_limit) {
			ball_2_offense_timer++;
		}
	}
	/// <summary>
	/// Player 4 copy of the ball 1 handler, using the _P4 inputs.
	/// </summary>
	private void Paddle4BattleGameModeControlsForBall1AndP4(){
		if (Input.GetAxis (Xbox_Vertical_LS_P4) > dead_space_for_Thumbsticks || Input.GetAxis (Xbox_Horizontal_RS_P4) < -dead_space_for_Thumbsticks || (Input.GetAxis (Xbox_Vertical_Dpad_P4) > dead_space_for_Dpad && Input.GetAxis (Xbox_Horizontal_Dpad_P4) == 0.0f) || Input.GetButtonDown (Xbox_X_Button_P4) || Input.GetButtonDown (Xbox_Y_Button_P4)) {
			if (!left) {
				left = true;
			} else if (left) {
				left = false;
			}
			ball_1_offense_timer = ball_offense_time_limit;
		}
		if (Input.GetAxis (Xbox_Vertical_LS_P4) < -dead_space_for_Thumbsticks || Input.GetAxis (Xbox_Horizontal_RS_P4) > dead_space_for_Thumbsticks || (Input.GetAxis (Xbox_Vertical_Dpad_P4) < -dead_space_for_Dpad && Input.GetAxis (Xbox_Horizontal_Dpad_P4) == 0.0f) || Input.GetButtonDown (Xbox_A_Button_P4) || Input.GetButtonDown (Xbox_B_Button_P4)) {
			ball_1_vertical = true;
			ball_1_offense_timer = ball_offense_time_limit;
		}
		if (Input.GetButtonDown (Xbox_Clicked_LS_P4) || Input.GetButtonDown (Xbox_Clicked_RS_P4) || (Input.GetAxis (Xbox_Vertical_Dpad_P4) > dead_space_for_Dpad && Input.GetAxis (Xbox_Horizontal_Dpad_P4) < -dead_space_for_Dpad) || (Input.GetAxis (Xbox_Vertical_Dpad_P4) > dead_space_for_Dpad && Input.GetAxis (Xbox_Horizontal_Dpad_P4) > dead_space_for_Dpad) || (Input.GetAxis (Xbox_Vertical_Dpad_P4) < -dead_space_for_Dpad && Input.GetAxis (Xbox_Horizontal_Dpad_P4) < -dead_space_for_Dpad) || (Input.GetAxis (Xbox_Vertical_Dpad_P4) < -dead_space_for_Dpad && Input.GetAxis (Xbox_Horizontal_Dpad_P4) > dead_space_for_Dpad) || Input.GetAxis (Xbox_RT_P4) > dead_space_for_Triggers) {
			ball_1_spedup = true;
			ball_1_offense_timer = ball_offense_time_limit;
		}
		if (Input.GetAxis (Xbox_Vertical_RS_P4) > dead_space_for_Thumbsticks || Input.GetAxis (Xbox_LT_P4) > dead_space_for_Triggers) {
			ball_1_spedup = true;
			if (!left) {
				left = true;
			} else if (left) {
				left = false;
			}
			ball_1_offense_timer = ball_offense_time_limit;
		}
		if (Input.GetAxis (Xbox_Vertical_RS_P4) < -dead_space_for_Thumbsticks || Input.GetButtonDown (Xbox_LB_Button_P4)) {
			ball_1_spedup = true;
			ball_1_vertical = true;
			ball_1_offense_timer = ball_offense_time_limit;
		}
		if (ball_1_offense_timer < ball_offense_time_limit) {
			ball_1_offense_timer++;
		}
	}
	/// <summary>
	/// Player 4 copy of the ball 2 handler, using the _P4 inputs.
	/// </summary>
	private void Paddle4BattleGameModeControlsForBall2AndP4(){
		if (Input.GetAxis (Xbox_Vertical_LS_P4) > dead_space_for_Thumbsticks || Input.GetAxis (Xbox_Horizontal_RS_P4) < -dead_space_for_Thumbsticks || (Input.GetAxis (Xbox_Vertical_Dpad_P4) > dead_space_for_Dpad && Input.GetAxis (Xbox_Horizontal_Dpad_P4) == 0.0f) || Input.GetButtonDown (Xbox_X_Button_P4) || Input.GetButtonDown (Xbox_Y_Button_P4)) {
			if (right) {
				right = false;
			} else if (!right) {
				right = true;
			}
			ball_2_offense_timer = ball_offense_time_limit;
		}
		if (Input.GetAxis (Xbox_Vertical_LS_P4) < -dead_space_for_Thumbsticks || Input.GetAxis (Xbox_Horizontal_RS_P4) > dead_space_for_Thumbsticks || (Input.GetAxis (Xbox_Vertical_Dpad_P4) < -dead_space_for_Dpad && Input.GetAxis (Xbox_Horizontal_Dpad_P4) == 0.0f) || Input.GetButtonDown (Xbox_A_Button_P4) || Input.GetButtonDown (Xbox_B_Button_P4)) {
			ball_2_vertical = true;
			ball_2_offense_timer = ball_offense_time_limit;
		}
		if (Input.GetButtonDown (Xbox_Clicked_LS_P4) || Input.GetButtonDown (Xbox_Clicked_RS_P4) || (Input.GetAxis (Xbox_Vertical_Dpad_P4) > dead_space_for_Dpad && Input.GetAxis (Xbox_Horizontal_Dpad_P4) < -dead_space_for_Dpad) || (Input.GetAxis (Xbox_Vertical_Dpad_P4) > dead_space_for_Dpad && Input.GetAxis (Xbox_Horizontal_Dpad_P4) > dead_space_for_Dpad) || (Input.GetAxis (Xbox_Vertical_Dpad_P4) < -dead_space_for_Dpad && Input.GetAxis (Xbox_Horizontal_Dpad_P4) < -dead_space_for_Dpad) || (Input.GetAxis (Xbox_Vertical_Dpad_P4) < -dead_space_for_Dpad && Input.GetAxis (Xbox_Horizontal_Dpad_P4) > dead_space_for_Dpad) || Input.GetAxis (Xbox_RT_P4) > dead_space_for_Triggers) {
			ball_2_spedup = true;
			ball_2_offense_timer = ball_offense_time_limit;
		}
		if (Input.GetAxis (Xbox_Vertical_RS_P4) > dead_space_for_Thumbsticks || Input.GetAxis (Xbox_LT_P4) > dead_space_for_Triggers) {
			ball_2_spedup = true;
			if (right) {
				right = false;
			} else if (!right) {
				right = true;
			}
			ball_2_offense_timer = ball_offense_time_limit;
		}
		if (Input.GetAxis (Xbox_Vertical_RS_P4) < -dead_space_for_Thumbsticks || Input.GetButtonDown (Xbox_LB_Button_P4)) {
			ball_2_spedup = true;
			ball_2_vertical = true;
			ball_2_offense_timer = ball_offense_time_limit;
		}
		if (ball_2_offense_timer < ball_offense_time_limit) {
			ball_2_offense_timer++;
		}
	}
	/// <summary>
	/// Players 2, 3 and 4 can join only while game_menu is 1 and controls and credits are both 0.
	/// Each player has a reset check followed by an LB join and an A join. A join sets that
	/// player's press counter to 1, adds one to local_players, nulls the player's
	/// GameMenuInformation field, marks the player as playing and calls UpdateGameMenu.
	/// </summary>
	private void PlayingStatusOfPlayers(){
		// Clears the counter on a call where neither LB nor A went down, so the next press can
		// pass the p2_button_presses < 1 test while player 2 is still not playing.
		if (!player2_is_playing && controls == 0 && credits == 0 && game_menu == 1 && !Input.GetButtonDown (Xbox_LB_Button_P2) && !Input.GetButtonDown (Xbox_A_Button_P2) && p2_button_presses != 0) {
			p2_button_presses = 0;
		}
		// Once this block sets player2_is_playing, every later player 2 check in this method fails
		// for as long as that flag stays true. The counter is then left at 1.
		if (!player2_is_playing && controls == 0 && credits == 0 && game_menu == 1 && Input.GetButtonDown (Xbox_LB_Button_P2) && p2_button_presses < 1) {
			p2_button_presses = 1;
			local_players++;
			GameMenuInformation2 = null;
			player2_is_playing = true;
			UpdateGameMenu ();
		}
		// The LB block above has already set player2_is_playing on a frame where both buttons went
		// down. This check then fails, so local_players rises by one, not two.
		if (!player2_is_playing && controls == 0 && credits == 0 && game_menu == 1 && Input.GetButtonDown (Xbox_A_Button_P2) && p2_button_presses < 1) {
			p2_button_presses = 1;
			local_players++;
			GameMenuInformation2 = null;
			player2_is_playing = true;
			UpdateGameMenu ();
		}
		if (!player3_is_playing && controls == 0 && credits == 0 && game_menu == 1 && !Input.GetButtonDown (Xbox_LB_Button_P3) && !Input.GetButtonDown (Xbox_A_Button_P3) && p3_button_presses != 0) {
			p3_button_presses = 0;
		}
		// Same join pattern for player 3 with its own counter and GameMenuInformation3.
		if (!player3_is_playing && controls == 0 && credits == 0 && game_menu == 1 && Input.GetButtonDown (Xbox_LB_Button_P3) && p3_button_presses < 1) {
			p3_button_presses = 1;
			local_players++;
			GameMenuInformation3 = null;
			player3_is_playing = true;
			UpdateGameMenu ();
		}
		if (!player3_is_playing && controls == 0 && credits == 0 && game_menu == 1 && Input.GetButtonDown (Xbox_A_Button_P3) && p3_button_presses < 1) {
			p3_button_presses = 1;
			local_players++;
			GameMenuInformation3 = null;
			player3_is_playing = true;
			UpdateGameMenu ();
		}
		if (!player4_is_playing && controls == 0 && credits == 0 && game_menu == 1 && !Input.GetButtonDown (Xbox_LB_Button_P4) && !Input.GetButtonDown (Xbox_A_Button_P4) && p4_button_presses != 0) {
			p4_button_presses = 0;
		}
		// Same join pattern for player 4 with its own counter and GameMenuInformation4.
		if (!player4_is_playing && controls == 0 && credits == 0 && game_menu == 1 && Input.GetButtonDown (Xbox_LB_Button_P4) && p4_button_presses < 1) {
			p4_button_presses = 1;
			local_players++;
			GameMenuInformation4 = null;
			player4_is_playing = true;
			UpdateGameMenu ();
		}
		if (!player4_is_playing && controls == 0 && credits == 0 && game_menu == 1 && Input.GetButtonDown (Xbox_A_Button_P4) && p4_button_presses < 1) {
			p4_button_presses = 1;
			local_players++;
			GameMenuInformation4 = null;
			player4_is_playing = true;
			UpdateGameMenu ();
		}
	}
	/// <summary>
	/// Needs playerJoined set before the call. After JoinGame, the object is stored in Gamer.Tag
	/// and the playerJoined field is cleared, which leaves Gamer.Tag as the place
	/// UnhookSessionEvents later reads it from.
	/// </summary>
	private void HookSessionEvents() {
		playerJoined.JoinGame ();
		Gamer.Tag = null;
		Gamer.Tag = playerJoined;
		playerJoined = null;
	}
	/// <summary>
	/// The as cast gives null when Gamer.Tag holds anything other than a Player, so this relies on
	/// a Player stored there, as HookSessionEvents does. LeaveGame runs before Dispose. Gamer.Tag
	/// is not cleared, so it still refers to the disposed object afterwards.
	/// </summary>
	private void UnhookSessionEvents() {
		playerLeft = Gamer.Tag as Player;
		playerLeft.LeaveGame ();
		playerLeft.Dispose ();
		playerLeft = null;
	}
	private void TheSessionEnded() {
	}
	/// <summary>
	/// The four slot checks are independent. If YourName equals two slot names while online and
	/// internet_failed are both true, LeaveSession runs twice in one call. For example, with
	/// YourName equal to Player3Name only, only the third block fires.
	/// </summary>
	private void RemoveDisconnectedPlayers() {
		// The leaving flag is set before LeaveSession is called. This makes each slot call
		// LeaveSession at most once across repeated calls until the flag is cleared.
		if (online && internet_failed && Player1Name == YourName && !player1_leaving_session) {
			player1_leaving_session = true;
			LeaveSession ();
		}
		if (online && internet_failed && Player2Name == YourName && !player2_leaving_session) {
			player2_leaving_session = true;
			LeaveSession ();
		}
		if (online && internet_failed && Player3Name == YourName && !player3_leaving_session) {
			player3_leaving_session = true;
			LeaveSession ();
		}
		if (online && internet_failed && Player4Name == YourName && !player4_leaving_session) {
			player4_leaving_session = true;
			LeaveSession ();
		}
	}
}
