/*
 * Turns one player's inputs per call into flags for the two balls of a four-paddle team mode: ball
 * 2 with players 1 to 4, and ball 1 with players 2 to 4. The file also holds a battle-mode handler
 * for ball 1 and player 1. The team handlers read horizontal axes. Their first and fourth checks
 * flip a shared flag (up for ball 1, down for ball 2), their second and fifth raise the ball's
 * horizontal flag, and the third to fifth raise its spedup flag. The battle handler reads vertical
 * axes, flips left and raises ball_1_vertical instead. Any check that fires resets its ball's
 * offense timer to the limit, which the last step otherwise counts up.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Dual_Pong_PC : MonoBehaviour
{
	/// <summary>
	/// Only the player 1 handlers read the keyboard: Keyboard_Horizontal in the first two checks
	/// and several keys in the last three. All five checks run on every call with no else between
	/// them, so one frame can fire several. Axis checks stay true while held, whereas GetButtonDown
	/// fires only on the press frame.
	/// </summary>
	private void Paddle4TeamGameModeControlsForBall2AndP1 ()
	{
		// Move left
		if((Input.GetAxis (Keyboard_Horizontal) < -dead_space_for_Keyboard_Keys) || (Input.GetAxis (Xbox_Horizontal_LS_P1) < -dead_space_for_Thumbsticks) || (Input.GetAxis (Xbox_Horizontal_RS_P1) < -dead_space_for_Thumbsticks)
			|| (Input.GetAxis (Xbox_Horizontal_Dpad_P1) < -dead_space_for_Dpad && Input.GetAxis (Xbox_Vertical_Dpad_P1) == 0) || Input.GetButtonDown (Xbox_X_Button_P1) || Input.GetButtonDown (Xbox_Y_Button_P1))
		{
			// Inverts down. When reached, the else-if test is always true, so the pair amounts to
			// down = !down.
			if(down)
				down = false;
			else if(!down)
				down = true;
			
			// Resetting to the limit means the count-up at the end of the method finds nothing to
			// add for this ball in the current call.
			ball_2_offense_timer = ball_offense_time_limit;
		}
		
		// Move right
		if((Input.GetAxis (Keyboard_Horizontal) > dead_space_for_Keyboard_Keys) || (Input.GetAxis (Xbox_Horizontal_LS_P1) > dead_space_for_Thumbsticks) || (Input.GetAxis (Xbox_Horizontal_RS_P1) > dead_space_for_Thumbsticks)
			|| (Input.GetAxis (Xbox_Horizontal_Dpad_P1) > dead_space_for_Dpad && Input.GetAxis (Xbox_Vertical_Dpad_P1) == 0) || Input.GetButtonDown (Xbox_A_Button_P1) || Input.GetButtonDown (Xbox_B_Button_P1))
		{
			// Only ever set to true in these handlers; none of them sets it back to false.
			ball_2_horizontal = true;
			
			ball_2_offense_timer = ball_offense_time_limit;
		}
		
		// Simple Boom: the ball moves twice as fast
		if(Input.GetButtonDown (Keyboard_Right_Shift_Key) || Input.GetButtonDown (Keyboard_S_Key) || Input.GetButtonDown (Xbox_Clicked_LS_P1) || Input.GetButtonDown (Xbox_Clicked_RS_P1)
			|| (Input.GetAxis (Xbox_Vertical_Dpad_P1) > dead_space_for_Dpad && Input.GetAxis (Xbox_Horizontal_Dpad_P1) < -dead_space_for_Dpad)
			|| (Input.GetAxis (Xbox_Vertical_Dpad_P1) > dead_space_for_Dpad && Input.GetAxis (Xbox_Horizontal_Dpad_P1) > dead_space_for_Dpad)
			|| (Input.GetAxis (Xbox_Vertical_Dpad_P1) < -dead_space_for_Dpad && Input.GetAxis (Xbox_Horizontal_Dpad_P1) < -dead_space_for_Dpad)
			|| (Input.GetAxis (Xbox_Vertical_Dpad_P1) < -dead_space_for_Dpad && Input.GetAxis (Xbox_Horizontal_Dpad_P1) > dead_space_for_Dpad)
			|| Input.GetAxis (Xbox_RT_P1) > dead_space_for_Triggers)
		{
			// The straight D-pad tests above need the other D-pad axis at exactly 0. Each diagonal
			// here needs both axes past dead_space_for_Dpad. A single D-pad reading can therefore
			// count for at most one of these cases.
			ball_2_spedup = true;
			
			ball_2_offense_timer = ball_offense_time_limit;
		}
		
		// Horizontal Boom: faster, and the ball's direction reversed
		if(Input.GetButtonDown (Keyboard_Right_CTRL_Key) || Input.GetButtonDown (Keyboard_A_Key) || Input.GetAxis (Xbox_Vertical_RS_P1) > dead_space_for_Thumbsticks || Input.GetAxis (Xbox_LT_P1) > dead_space_for_Triggers)
		{
			// Flips down again. If the first check also fired in this call, the two flips cancel:
			// down true becomes false there and true here.
			ball_2_spedup = true;
			
			if(down)
				down = false;
			else if(!down)
				down = true;
			
			ball_2_offense_timer = ball_offense_time_limit;
		}
		
		// Faster, and the ball sent horizontal
		if(Input.GetButtonDown (Keyboard_INS_Key) || Input.GetButtonDown (Keyboard_Num_Pad_0_Key) || Input.GetButtonDown (Keyboard_D_Key) || Input.GetAxis (Xbox_Vertical_RS_P1) < -dead_space_for_Thumbsticks || Input.GetButtonDown (Xbox_LB_Button_P1))
		{
			// Raising both flags here gives one input the combined effect of the second and third
			// checks.
			ball_2_spedup = true;
			ball_2_horizontal = true;
			
			ball_2_offense_timer = ball_offense_time_limit;
		}
		
		// Count the ball's offense timer up to its limit
		if(ball_2_offense_timer < ball_offense_time_limit)
			ball_2_offense_timer++;
	}
	
	/// <summary>
	/// Reads only player 2's controller and writes up and the ball_1 fields. It shares every input
	/// with the ball 2 handler for player 2, so if both run in one frame a single press acts on
	/// both balls.
	/// </summary>
	private void Paddle4TeamGameModeControlsForBall1AndP2 ()
	{
		// Move left
		if((Input.GetAxis (Xbox_Horizontal_LS_P2) < -dead_space_for_Thumbsticks) || (Input.GetAxis (Xbox_Horizontal_RS_P2) < -dead_space_for_Thumbsticks)
			|| (Input.GetAxis (Xbox_Horizontal_Dpad_P2) < -dead_space_for_Dpad && Input.GetAxis (Xbox_Vertical_Dpad_P2) == 0) || Input.GetButtonDown (Xbox_X_Button_P2) || Input.GetButtonDown (Xbox_Y_Button_P2))
		{
			// The tests are in the opposite order from the down flips, but this still inverts up.
			if(!up) 
				up = true;
			else if(up) 
				up = false;
			
			ball_1_offense_timer = ball_offense_time_limit;
		}
		
		// Move right
		if((Input.GetAxis (Xbox_Horizontal_LS_P2) > dead_space_for_Thumbsticks) || (Input.GetAxis (Xbox_Horizontal_RS_P2) > dead_space_for_Thumbsticks)
			|| (Input.GetAxis (Xbox_Horizontal_Dpad_P2) > dead_space_for_Dpad && Input.GetAxis (Xbox_Vertical_Dpad_P2) == 0) || Input.GetButtonDown (Xbox_A_Button_P2) || Input.GetButtonDown (Xbox_B_Button_P2))
		{
			// Raised when the horizontal axes or D-pad pass the positive side, or when A or B went
			// down this frame.
			ball_1_horizontal = true;
			
			ball_1_offense_timer = ball_offense_time_limit;
		}
		
		// Simple Boom: the ball moves twice as fast
		if(Input.GetButtonDown (Xbox_Clicked_LS_P2) || Input.GetButtonDown (Xbox_Clicked_RS_P2)
			|| (Input.GetAxis (Xbox_Vertical_Dpad_P2) > dead_space_for_Dpad && Input.GetAxis (Xbox_Horizontal_Dpad_P2) < -dead_space_for_Dpad)
			|| (Input.GetAxis (Xbox_Vertical_Dpad_P2) > dead_space_for_Dpad && Input.GetAxis (Xbox_Horizontal_Dpad_P2) > dead_space_for_Dpad)
			|| (Input.GetAxis (Xbox_Vertical_Dpad_P2) < -dead_space_for_Dpad && Input.GetAxis (Xbox_Horizontal_Dpad_P2) < -dead_space_for_Dpad)
			|| (Input.GetAxis (Xbox_Vertical_Dpad_P2) < -dead_space_for_Dpad && Input.GetAxis (Xbox_Horizontal_Dpad_P2) > dead_space_for_Dpad)
			|| Input.GetAxis (Xbox_RT_P2) > dead_space_for_Triggers)
		{
			// Same set of inputs that trigger the ball 2 speed-up for player 2, with no keyboard
			// terms.
			ball_1_spedup = true;
			
			ball_1_offense_timer = ball_offense_time_limit;
		}
		
		// Horizontal Boom: faster, and the ball's direction reversed
		if(Input.GetAxis (Xbox_Vertical_RS_P2) > dead_space_for_Thumbsticks || Input.GetAxis (Xbox_LT_P2) > dead_space_for_Triggers)
		{
			// Both inputs are axes. Holding the right stick up or the left trigger therefore flips
			// up on every call, and it keeps alternating while held.
			ball_1_spedup = true;
			
			if(!up) 
				up = true;
			else if(up) 
				up = false;			
			
			ball_1_offense_timer = ball_offense_time_limit;
		}
		
		// Faster, and the ball sent horizontal
		if(Input.GetAxis (Xbox_Vertical_RS_P2) < -dead_space_for_Thumbsticks || Input.GetButtonDown (Xbox_LB_Button_P2))
		{
			// Right-stick vertical below the negative dead zone or LB raise ball_1_spedup and
			// ball_1_horizontal together.
			ball_1_spedup = true;
			ball_1_horizontal = true;
			
			ball_1_offense_timer = ball_offense_time_limit;
		}

		// Count the ball's offense timer up to its limit
		if(ball_1_offense_timer < ball_offense_time_limit)
			ball_1_offense_timer++;
	}
	
	/// <summary>
	/// Player 2 copy of the ball 2 team handler without keyboard terms. It writes down and the
	/// ball_2 fields from the _P2 inputs.
	/// </summary>
	private void Paddle4TeamGameModeControlsForBall2AndP2 ()
	{
		// Move left
		if((Input.GetAxis (Xbox_Horizontal_LS_P2) < -dead_space_for_Thumbsticks) || (Input.GetAxis (Xbox_Horizontal_RS_P2) < -dead_space_for_Thumbsticks)
			|| (Input.GetAxis (Xbox_Horizontal_Dpad_P2) < -dead_space_for_Dpad && Input.GetAxis (Xbox_Vertical_Dpad_P2) == 0) || Input.GetButtonDown (Xbox_X_Button_P2) || Input.GetButtonDown (Xbox_Y_Button_P2))
		{
			if(down)
				down = false;
			else if(!down)
				down = true;
			
			ball_2_offense_timer = ball_offense_time_limit;
		}
		
		// Move right
		if((Input.GetAxis (Xbox_Horizontal_LS_P2) > dead_space_for_Thumbsticks) || (Input.GetAxis (Xbox_Horizontal_RS_P2) > dead_space_for_Thumbsticks)
			|| (Input.GetAxis (Xbox_Horizontal_Dpad_P2) > dead_space_for_Dpad && Input.GetAxis (Xbox_Vertical_Dpad_P2) == 0) || Input.GetButtonDown (Xbox_A_Button_P2) || Input.GetButtonDown (Xbox_B_Button_P2))
		{
			ball_2_horizontal = true;
			
			ball_2_offense_timer = ball_offense_time_limit;
		}
		
		// Simple Boom: the ball moves twice as fast
		if(Input.GetButtonDown (Xbox_Clicked_LS_P2) || Input.GetButtonDown (Xbox_Clicked_RS_P2)
			|| (Input.GetAxis (Xbox_Vertical_Dpad_P2) > dead_space_for_Dpad && Input.GetAxis (Xbox_Horizontal_Dpad_P2) < -dead_space_for_Dpad)
			|| (Input.GetAxis (Xbox_Vertical_Dpad_P2) > dead_space_for_Dpad && Input.GetAxis (Xbox_Horizontal_Dpad_P2) > dead_space_for_Dpad)
			|| (Input.GetAxis (Xbox_Vertical_Dpad_P2) < -dead_space_for_Dpad && Input.GetAxis (Xbox_Horizontal_Dpad_P2) < -dead_space_for_Dpad)
			|| (Input.GetAxis (Xbox_Vertical_Dpad_P2) < -dead_space_for_Dpad && Input.GetAxis (Xbox_Horizontal_Dpad_P2) > dead_space_for_Dpad)
			|| Input.GetAxis (Xbox_RT_P2) > dead_space_for_Triggers)
		{
			ball_2_spedup = true;
			
			ball_2_offense_timer = ball_offense_time_limit;
		}
		
		// Horizontal Boom: faster, and the ball's direction reversed
		if(Input.GetAxis (Xbox_Vertical_RS_P2) > dead_space_for_Thumbsticks || Input.GetAxis (Xbox_LT_P2) > dead_space_for_Triggers)
		{
			// The two axis inputs here flip down on every call while held. A first check firing in
			// the same call undoes this flip.
			ball_2_spedup = true;
			
			if(down)
				down = false;
			else if(!down)
				down = true;
			
			ball_2_offense_timer = ball_offense_time_limit;
		}
		
		// Faster, and the ball sent horizontal
		if(Input.GetAxis (Xbox_Vertical_RS_P2) < -dead_space_for_Thumbsticks || Input.GetButtonDown (Xbox_LB_Button_P2))
		{
			ball_2_spedup = true;
			ball_2_horizontal = true;
			
			ball_2_offense_timer = ball_offense_time_limit;
		}
		
		// Count the ball's offense timer up to its limit
		if(ball_2_offense_timer < ball_offense_time_limit)
			ball_2_offense_timer++;
	}

	/// <summary>
	/// Player 3 copy of the ball 1 team handler. It flips up and writes the ball_1 fields from the
	/// _P3 inputs.
	/// </summary>
	private void Paddle4TeamGameModeControlsForBall1AndP3 ()
	{
		// Move left
		if((Input.GetAxis (Xbox_Horizontal_LS_P3) < -dead_space_for_Thumbsticks) || (Input.GetAxis (Xbox_Horizontal_RS_P3) < -dead_space_for_Thumbsticks)
			|| (Input.GetAxis (Xbox_Horizontal_Dpad_P3) < -dead_space_for_Dpad && Input.GetAxis (Xbox_Vertical_Dpad_P3) == 0) || Input.GetButtonDown (Xbox_X_Button_P3) || Input.GetButtonDown (Xbox_Y_Button_P3))
		{
			if(!up) 
				up = true;
			else if(up) 
				up = false;
			
			ball_1_offense_timer = ball_offense_time_limit;
		}
		
		// Move right
		if((Input.GetAxis (Xbox_Horizontal_LS_P3) > dead_space_for_Thumbsticks) || (Input.GetAxis (Xbox_Horizontal_RS_P3) > dead_space_for_Thumbsticks)
			|| (Input.GetAxis (Xbox_Horizontal_Dpad_P3) > dead_space_for_Dpad && Input.GetAxis (Xbox_Vertical_Dpad_P3) == 0) || Input.GetButtonDown (Xbox_A_Button_P3) || Input.GetButtonDown (Xbox_B_Button_P3))
		{
			ball_1_horizontal = true;
			
			ball_1_offense_timer = ball_offense_time_limit;
		}
		
		// Simple Boom: the ball moves twice as fast
		if(Input.GetButtonDown (Xbox_Clicked_LS_P3) || Input.GetButtonDown (Xbox_Clicked_RS_P3)
			|| (Input.GetAxis (Xbox_Vertical_Dpad_P3) > dead_space_for_Dpad && Input.GetAxis (Xbox_Horizontal_Dpad_P3) < -dead_space_for_Dpad)
			|| (Input.GetAxis (Xbox_Vertical_Dpad_P3) > dead_space_for_Dpad && Input.GetAxis (Xbox_Horizontal_Dpad_P3) > dead_space_for_Dpad)
			|| (Input.GetAxis (Xbox_Vertical_Dpad_P3) < -dead_space_for_Dpad && Input.GetAxis (Xbox_Horizontal_Dpad_P3) < -dead_space_for_Dpad)
			|| (Input.GetAxis (Xbox_Vertical_Dpad_P3) < -dead_space_for_Dpad && Input.GetAxis (Xbox_Horizontal_Dpad_P3) > dead_space_for_Dpad)
			|| Input.GetAxis (Xbox_RT_P3) > dead_space_for_Triggers)
		{
			ball_1_spedup = true;
			
			ball_1_offense_timer = ball_offense_time_limit;
		}
		
		// Horizontal Boom: faster, and the ball's direction reversed
		if(Input.GetAxis (Xbox_Vertical_RS_P3) > dead_space_for_Thumbsticks || Input.GetAxis (Xbox_LT_P3) > dead_space_for_Triggers)
		{
			// If the first check also flipped up in this call, this second flip returns it to its
			// starting value.
			ball_1_spedup = true;
			
			if(!up) 
				up = true;
			else if(up) 
				up = false;			
			
			ball_1_offense_timer = ball_offense_time_limit;
		}
		
		// Faster, and the ball sent horizontal
		if(Input.GetAxis (Xbox_Vertical_RS_P3) < -dead_space_for_Thumbsticks || Input.GetButtonDown (Xbox_LB_Button_P3))
		{
			ball_1_spedup = true;
			ball_1_horizontal = true;
			
			ball_1_offense_timer = ball_offense_time_limit;
		}
		
		// Count the ball's offense timer up to its limit
		if(ball_1_offense_timer < ball_offense_time_limit)
			ball_1_offense_timer++;
	}
	
	/// <summary>
	/// Player 3 copy of the ball 2 team handler, writing down and the ball_2 fields from the _P3
	/// inputs.
	/// </summary>
	private void Paddle4TeamGameModeControlsForBall2AndP3 ()
	{
		// Move left
		if((Input.GetAxis (Xbox_Horizontal_LS_P3) < -dead_space_for_Thumbsticks) || (Input.GetAxis (Xbox_Horizontal_RS_P3) < -dead_space_for_Thumbsticks)
			|| (Input.GetAxis (Xbox_Horizontal_Dpad_P3) < -dead_space_for_Dpad && Input.GetAxis (Xbox_Vertical_Dpad_P3) == 0) || Input.GetButtonDown (Xbox_X_Button_P3) || Input.GetButtonDown (Xbox_Y_Button_P3))
		{
			if(down)
				down = false;
			else if(!down)
				down = true;
			
			ball_2_offense_timer = ball_offense_time_limit;
		}
		
		// Move right
		if((Input.GetAxis (Xbox_Horizontal_LS_P3) > dead_space_for_Thumbsticks) || (Input.GetAxis (Xbox_Horizontal_RS_P3) > dead_space_for_Thumbsticks)
			|| (Input.GetAxis (Xbox_Horizontal_Dpad_P3) > dead_space_for_Dpad && Input.GetAxis (Xbox_Vertical_Dpad_P3) == 0) || Input.GetButtonDown (Xbox_A_Button_P3) || Input.GetButtonDown (Xbox_B_Button_P3))
		{
			ball_2_horizontal = true;
			
			ball_2_offense_timer = ball_offense_time_limit;
		}
		
		// Simple Boom: the ball moves twice as fast
		if(Input.GetButtonDown (Xbox_Clicked_LS_P3) || Input.GetButtonDown (Xbox_Clicked_RS_P3)
			|| (Input.GetAxis (Xbox_Vertical_Dpad_P3) > dead_space_for_Dpad && Input.GetAxis (Xbox_Horizontal_Dpad_P3) < -dead_space_for_Dpad)
			|| (Input.GetAxis (Xbox_Vertical_Dpad_P3) > dead_space_for_Dpad && Input.GetAxis (Xbox_Horizontal_Dpad_P3) > dead_space_for_Dpad)
			|| (Input.GetAxis (Xbox_Vertical_Dpad_P3) < -dead_space_for_Dpad && Input.GetAxis (Xbox_Horizontal_Dpad_P3) < -dead_space_for_Dpad)
			|| (Input.GetAxis (Xbox_Vertical_Dpad_P3) < -dead_space_for_Dpad && Input.GetAxis (Xbox_Horizontal_Dpad_P3) > dead_space_for_Dpad)
			|| Input.GetAxis (Xbox_RT_P3) > dead_space_for_Triggers)
		{
			ball_2_spedup = true;
			
			ball_2_offense_timer = ball_offense_time_limit;
		}
		
		// Horizontal Boom: faster, and the ball's direction reversed
		if(Input.GetAxis (Xbox_Vertical_RS_P3) > dead_space_for_Thumbsticks || Input.GetAxis (Xbox_LT_P3) > dead_space_for_Triggers)
		{
			ball_2_spedup = true;
			
			if(down)
				down = false;
			else if(!down)
				down = true;
			
			ball_2_offense_timer = ball_offense_time_limit;
		}
		
		// Faster, and the ball sent horizontal
		if(Input.GetAxis (Xbox_Vertical_RS_P3) < -dead_space_for_Thumbsticks || Input.GetButtonDown (Xbox_LB_Button_P3))
		{
			ball_2_spedup = true;
			ball_2_horizontal = true;
			
			ball_2_offense_timer = ball_offense_time_limit;
		}
		
		// Count the ball's offense timer up to its limit
		if(ball_2_offense_timer < ball_offense_time_limit)
			ball_2_offense_timer++;
	}

	/// <summary>
	/// Player 4 copy of the ball 1 team handler, using the _P4 inputs.
	/// </summary>
	private void Paddle4TeamGameModeControlsForBall1AndP4 ()
	{
		// Move left
		if((Input.GetAxis (Xbox_Horizontal_LS_P4) < -dead_space_for_Thumbsticks) || (Input.GetAxis (Xbox_Horizontal_RS_P4) < -dead_space_for_Thumbsticks)
			|| (Input.GetAxis (Xbox_Horizontal_Dpad_P4) < -dead_space_for_Dpad && Input.GetAxis (Xbox_Vertical_Dpad_P4) == 0) || Input.GetButtonDown (Xbox_X_Button_P4) || Input.GetButtonDown (Xbox_Y_Button_P4))
		{
			if(!up) 
				up = true;
			else if(up) 
				up = false;
			
			ball_1_offense_timer = ball_offense_time_limit;
		}
		
		// Move right
		if((Input.GetAxis (Xbox_Horizontal_LS_P4) > dead_space_for_Thumbsticks) || (Input.GetAxis (Xbox_Horizontal_RS_P4) > dead_space_for_Thumbsticks)
			|| (Input.GetAxis (Xbox_Horizontal_Dpad_P4) > dead_space_for_Dpad && Input.GetAxis (Xbox_Vertical_Dpad_P4) == 0) || Input.GetButtonDown (Xbox_A_Button_P4) || Input.GetButtonDown (Xbox_B_Button_P4))
		{
			ball_1_horizontal = true;
			
			ball_1_offense_timer = ball_offense_time_limit;
		}
		
		// Simple Boom: the ball moves twice as fast
		if(Input.GetButtonDown (Xbox_Clicked_LS_P4) || Input.GetButtonDown (Xbox_Clicked_RS_P4)
			|| (Input.GetAxis (Xbox_Vertical_Dpad_P4) > dead_space_for_Dpad && Input.GetAxis (Xbox_Horizontal_Dpad_P4) < -dead_space_for_Dpad)
			|| (Input.GetAxis (Xbox_Vertical_Dpad_P4) > dead_space_for_Dpad && Input.GetAxis (Xbox_Horizontal_Dpad_P4) > dead_space_for_Dpad)
			|| (Input.GetAxis (Xbox_Vertical_Dpad_P4) < -dead_space_for_Dpad && Input.GetAxis (Xbox_Horizontal_Dpad_P4) < -dead_space_for_Dpad)
			|| (Input.GetAxis (Xbox_Vertical_Dpad_P4) < -dead_space_for_Dpad && Input.GetAxis (Xbox_Horizontal_Dpad_P4) > dead_space_for_Dpad)
			|| Input.GetAxis (Xbox_RT_P4) > dead_space_for_Triggers)
		{
			ball_1_spedup = true;
			
			ball_1_offense_timer = ball_offense_time_limit;
		}
		
		// Horizontal Boom: faster, and the ball's direction reversed
		if(Input.GetAxis (Xbox_Vertical_RS_P4) > dead_space_for_Thumbsticks || Input.GetAxis (Xbox_LT_P4) > dead_space_for_Triggers)
		{
			// Holding either axis flips up on every call, and a first-check flip in the same call
			// cancels it.
			ball_1_spedup = true;
			
			if(!up) 
				up = true;
			else if(up) 
				up = false;			
			
			ball_1_offense_timer = ball_offense_time_limit;
		}
		
		// Faster, and the ball sent horizontal
		if(Input.GetAxis (Xbox_Vertical_RS_P4) < -dead_space_for_Thumbsticks || Input.GetButtonDown (Xbox_LB_Button_P4))
		{
			ball_1_spedup = true;
			ball_1_horizontal = true;
			
			ball_1_offense_timer = ball_offense_time_limit;
		}
		
		// Count the ball's offense timer up to its limit
		if(ball_1_offense_timer < ball_offense_time_limit)
			ball_1_offense_timer++;
	}
	
	/// <summary>
	/// Player 4 copy of the ball 2 team handler, using the _P4 inputs.
	/// </summary>
	private void Paddle4TeamGameModeControlsForBall2AndP4 ()
	{
		// Move left
		if((Input.GetAxis (Xbox_Horizontal_LS_P4) < -dead_space_for_Thumbsticks) || (Input.GetAxis (Xbox_Horizontal_RS_P4) < -dead_space_for_Thumbsticks)
			|| (Input.GetAxis (Xbox_Horizontal_Dpad_P4) < -dead_space_for_Dpad && Input.GetAxis (Xbox_Vertical_Dpad_P4) == 0) || Input.GetButtonDown (Xbox_X_Button_P4) || Input.GetButtonDown (Xbox_Y_Button_P4))
		{
			if(down)
				down = false;
			else if(!down)
				down = true;
			
			ball_2_offense_timer = ball_offense_time_limit;
		}
		
		// Move right
		if((Input.GetAxis (Xbox_Horizontal_LS_P4) > dead_space_for_Thumbsticks) || (Input.GetAxis (Xbox_Horizontal_RS_P4) > dead_space_for_Thumbsticks)
			|| (Input.GetAxis (Xbox_Horizontal_Dpad_P4) > dead_space_for_Dpad && Input.GetAxis (Xbox_Vertical_Dpad_P4) == 0) || Input.GetButtonDown (Xbox_A_Button_P4) || Input.GetButtonDown (Xbox_B_Button_P4))
		{
			ball_2_horizontal = true;
			
			ball_2_offense_timer = ball_offense_time_limit;
		}
		
		// Simple Boom: the ball moves twice as fast
		if(Input.GetButtonDown (Xbox_Clicked_LS_P4) || Input.GetButtonDown (Xbox_Clicked_RS_P4)
			|| (Input.GetAxis (Xbox_Vertical_Dpad_P4) > dead_space_for_Dpad && Input.GetAxis (Xbox_Horizontal_Dpad_P4) < -dead_space_for_Dpad)
			|| (Input.GetAxis (Xbox_Vertical_Dpad_P4) > dead_space_for_Dpad && Input.GetAxis (Xbox_Horizontal_Dpad_P4) > dead_space_for_Dpad)
			|| (Input.GetAxis (Xbox_Vertical_Dpad_P4) < -dead_space_for_Dpad && Input.GetAxis (Xbox_Horizontal_Dpad_P4) < -dead_space_for_Dpad)
			|| (Input.GetAxis (Xbox_Vertical_Dpad_P4) < -dead_space_for_Dpad && Input.GetAxis (Xbox_Horizontal_Dpad_P4) > dead_space_for_Dpad)
			|| Input.GetAxis (Xbox_RT_P4) > dead_space_for_Triggers)
		{
			ball_2_spedup = true;
			
			ball_2_offense_timer = ball_offense_time_limit;
		}
		
		// Horizontal Boom: faster, and the ball's direction reversed
		if(Input.GetAxis (Xbox_Vertical_RS_P4) > dead_space_for_Thumbsticks || Input.GetAxis (Xbox_LT_P4) > dead_space_for_Triggers)
		{
			ball_2_spedup = true;
			
			if(down)
				down = false;
			else if(!down)
				down = true;
			
			ball_2_offense_timer = ball_offense_time_limit;
		}
		
		// Faster, and the ball sent horizontal
		if(Input.GetAxis (Xbox_Vertical_RS_P4) < -dead_space_for_Thumbsticks || Input.GetButtonDown (Xbox_LB_Button_P4))
		{
			ball_2_spedup = true;
			ball_2_horizontal = true;
			
			ball_2_offense_timer = ball_offense_time_limit;
		}
		
		// Count the ball's offense timer up to its limit
		if(ball_2_offense_timer < ball_offense_time_limit)
			ball_2_offense_timer++;
	}

	/// <summary>
	/// Battle-mode handler with the same keyboard and player 1 controller checks as the battle ball
	/// 2 handler for player 1. Here the first and fourth checks flip left, and the second and fifth
	/// raise ball_1_vertical, all on ball 1 state. It reads vertical axes where the team handlers
	/// read horizontal ones.
	/// </summary>
	private void Paddle4BattleGameModeControlsForBall1AndP1 ()
	{
		// Move up
		if((Input.GetAxis (Keyboard_Vertical) > dead_space_for_Keyboard_Keys) || (Input.GetAxis (Xbox_Vertical_LS_P1) > dead_space_for_Thumbsticks) || (Input.GetAxis (Xbox_Horizontal_RS_P1) < -dead_space_for_Thumbsticks)
			|| (Input.GetAxis (Xbox_Vertical_Dpad_P1) > dead_space_for_Dpad && Input.GetAxis (Xbox_Horizontal_Dpad_P1) == 0) || Input.GetButtonDown (Xbox_X_Button_P1) || Input.GetButtonDown (Xbox_Y_Button_P1))
		{
			// The test order is reversed from the right flips, but the effect is still left =
			// !left.
			if(!left)
				left = true;
			else if(left)
				left = false;
			
			ball_1_offense_timer = ball_offense_time_limit;
		}
		
		// Move down
		if((Input.GetAxis (Keyboard_Vertical) < -dead_space_for_Keyboard_Keys) || (Input.GetAxis (Xbox_Vertical_LS_P1) < -dead_space_for_Thumbsticks) || (Input.GetAxis (Xbox_Horizontal_RS_P1) > dead_space_for_Thumbsticks)
			|| (Input.GetAxis (Xbox_Vertical_Dpad_P1) < -dead_space_for_Dpad && Input.GetAxis (Xbox_Horizontal_Dpad_P1) == 0) || Input.GetButtonDown (Xbox_A_Button_P1) || Input.GetButtonDown (Xbox_B_Button_P1))
		{
			// Only ever set to true here. It comes from the negative vertical side, positive
			// right-stick horizontal, straight D-pad down, or A and B.
			ball_1_vertical = true;
			
			ball_1_offense_timer = ball_offense_time_limit;
		}
		
		// Simple Boom: the ball moves twice as fast
		if(Input.GetButtonDown (Keyboard_Right_Shift_Key) || Input.GetButtonDown (Keyboard_S_Key) || Input.GetButtonDown (Xbox_Clicked_LS_P1) || Input.GetButtonDown (Xbox_Clicked_RS_P1)
			|| (Input.GetAxis (Xbox_Vertical_Dpad_P1) > dead_space_for_Dpad && Input.GetAxis (Xbox_Horizontal_Dpad_P1) < -dead_space_for_Dpad)
			|| (Input.GetAxis (Xbox_Vertical_Dpad_P1) > dead_space_for_Dpad && Input.GetAxis (Xbox_Horizontal_Dpad_P1) > dead_space_for_Dpad)
			|| (Input.GetAxis (Xbox_Vertical_Dpad_P1) < -dead_space_for_Dpad && Input.GetAxis (Xbox_Horizontal_Dpad_P1) < -dead_space_for_Dpad)
			|| (Input.GetAxis (Xbox_Vertical_Dpad_P1) < -dead_space_for_Dpad && Input.GetAxis (Xbox_Horizontal_Dpad_P1) > dead_space_for_Dpad)
			|| Input.GetAxis (Xbox_RT_P1) > dead_space_for_Triggers)
		{
			ball_1_spedup = true;
			
			ball_1_offense_timer = ball_offense_time_limit;
		}
		
		// Horizontal Boom: faster, and the ball's direction reversed
		if(Input.GetButtonDown (Keyboard_Right_CTRL_Key) || Input.GetButtonDown (Keyboard_A_Key) || Input.GetAxis (Xbox_Vertical_RS_P1) > dead_space_for_Thumbsticks || Input.GetAxis (Xbox_LT_P1) > dead_space_for_Triggers)
		{
			// Raises ball_1_spedup and flips left. If the first check fired in the same call, the
			// flips cancel: left false becomes true there and false again here.
			ball_1_spedup = true;
			
			if(!left)
				left = true;
			else if(left)
				left = false;
			
			ball_1_offense_timer = ball_offense_time_limit;
		}
		
		// Faster, and the ball sent vertical
		if(Input.GetButtonDown (Keyboard_INS_Key) || Input.GetButtonDown (Keyboard_Num_Pad_0_Key) || Input.GetButtonDown (Keyboard_D_Key) || Input.GetAxis (Xbox_Vertical_RS_P1) < -dead_space_for_Thumbsticks || Input.GetButtonDown (Xbox_LB_Button_P1))
		{
			// Right-stick vertical below the negative dead zone, LB, or Keyboard_INS_Key,
			// Keyboard_Num_Pad_0_Key or Keyboard_D_Key raise both ball 1 flags at once.
			ball_1_spedup = true;
			ball_1_vertical = true;
			
			ball_1_offense_timer = ball_offense_time_limit;
		}
		
		// Count the ball's offense timer up to its limit
		if(ball_1_offense_timer < ball_offense_time_limit)
			ball_1_offense_timer++;
	}
}
