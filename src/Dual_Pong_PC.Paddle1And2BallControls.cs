/*
 * Reads one controller's input, and for player 1 also the keyboard, and turns it into steering
 * flags for one of two balls. Each method covers one player and one ball: ball 1 methods flip the
 * shared up flag and set ball_1_horizontal and ball_1_spedup, while ball 2 methods flip down and
 * set the ball_2 fields. Every recognised input also sets that ball's offense timer to
 * ball_offense_time_limit, and the last step of each method raises a timer that is below the limit
 * by one per call. Each method runs five input checks in a fixed order, and all that match take
 * effect in the same call.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Dual_Pong_PC : MonoBehaviour {
    /// <summary>
    /// Player 1 steering ball 2, taking both keyboard and controller 1 input; the player 2 to 4
    /// methods below follow the same five-block layout without keyboard checks.
    /// </summary>
    private void Paddle1And2ControlsForBall2AndP1() { //Paddle 1 and Paddle 2 Controls For Ball 2 and Player 1
        // Counts left on the keyboard axis or either stick, left on the D-pad only while the D-pad
        // vertical axis reads exactly 0, or an X or Y press. Comparisons are strict: with a
        // thumbstick dead space of 0.2, a reading of -0.2 does nothing and -0.25 fires. The
        // vertical == 0 test keeps D-pad diagonals out of this block; the speed-up block handles
        // those.
        if (Input.GetAxis (Keyboard_Horizontal) < -dead_space_for_Keyboard_Keys || Input.GetAxis (Xbox_Horizontal_LS_P1) < -dead_space_for_Thumbsticks || Input.GetAxis (Xbox_Horizontal_RS_P1) < -dead_space_for_Thumbsticks || (Input.GetAxis (Xbox_Horizontal_Dpad_P1) < -dead_space_for_Dpad && Input.GetAxis (Xbox_Vertical_Dpad_P1) == 0) || Input.GetButtonDown (Xbox_X_Button_P1) || Input.GetButtonDown (Xbox_Y_Button_P1)) { // Player Horizontal Controls for Ball 2
            // This flips down. GetAxis is read on every call, so while a stick is held left the
            // flag flips on each call. X and Y are read with GetButtonDown, so they flip it once
            // per press.
            if (down) {
                down = false;
            }
            else if (!down) {
                down = true;
            }
            // Setting the timer to the limit here means the count-up at the end of the method
            // leaves it alone this call.
            ball_2_offense_timer = ball_offense_time_limit;
        }
        // Mirror of the block above for rightward input and the A or B buttons, again needing the
        // D-pad vertical axis at exactly 0. Left on one source and right on another in the same
        // call makes both blocks fire.
        if (Input.GetAxis (Keyboard_Horizontal) > dead_space_for_Keyboard_Keys || Input.GetAxis (Xbox_Horizontal_LS_P1) > dead_space_for_Thumbsticks || Input.GetAxis (Xbox_Horizontal_RS_P1) > dead_space_for_Thumbsticks || (Input.GetAxis (Xbox_Horizontal_Dpad_P1) > dead_space_for_Dpad && Input.GetAxis (Xbox_Vertical_Dpad_P1) == 0) || Input.GetButtonDown (Xbox_A_Button_P1) || Input.GetButtonDown (Xbox_B_Button_P1)) { // Opponent Horizontal Controls for Ball 2
            // Nothing in this file sets the horizontal or spedup flags back to false; these blocks
            // only raise them.
            ball_2_horizontal = true;
            ball_2_offense_timer = ball_offense_time_limit;
        }
        // Fires on Right Shift or S, a click of either stick, the right trigger past its dead
        // space, or any of the four D-pad diagonals, with both D-pad axes past
        // dead_space_for_Dpad. A D-pad pressed straight up or down, with the horizontal axis
        // inside the dead space, matches none of the five blocks.
        if (Input.GetButtonDown (Keyboard_Right_Shift_Key) || Input.GetButtonDown (Keyboard_S_Key) || Input.GetButtonDown (Xbox_Clicked_LS_P1) || Input.GetButtonDown (Xbox_Clicked_RS_P1) || (Input.GetAxis (Xbox_Vertical_Dpad_P1) > dead_space_for_Dpad && Input.GetAxis (Xbox_Horizontal_Dpad_P1) < -dead_space_for_Dpad) || (Input.GetAxis (Xbox_Vertical_Dpad_P1) > dead_space_for_Dpad && Input.GetAxis (Xbox_Horizontal_Dpad_P1) > dead_space_for_Dpad) || (Input.GetAxis (Xbox_Vertical_Dpad_P1) < -dead_space_for_Dpad && Input.GetAxis (Xbox_Horizontal_Dpad_P1) < -dead_space_for_Dpad) || (Input.GetAxis (Xbox_Vertical_Dpad_P1) < -dead_space_for_Dpad && Input.GetAxis (Xbox_Horizontal_Dpad_P1) > dead_space_for_Dpad) || Input.GetAxis (Xbox_RT_P1) > dead_space_for_Triggers) { // Player Speed Up Controls for Ball 2
            ball_2_spedup = true;
            ball_2_offense_timer = ball_offense_time_limit;
        }
        // Right CTRL or A keys, the right stick's vertical axis pushed positive, or the left
        // trigger. This block both speeds the ball and flips down, the same flip as the first
        // block. If both fire in one call, down flips twice and ends where it started.
        if (Input.GetButtonDown (Keyboard_Right_CTRL_Key) || Input.GetButtonDown (Keyboard_A_Key) || Input.GetAxis (Xbox_Vertical_RS_P1) > dead_space_for_Thumbsticks || Input.GetAxis (Xbox_LT_P1) > dead_space_for_Triggers) { // Player Vertical Controls for Ball 2
            ball_2_spedup = true;
            if (down) {
                down = false;
            }
            else if (!down) {
                down = true;
            }
            ball_2_offense_timer = ball_offense_time_limit;
        }
        // INS, numpad 0, D, the right stick's vertical axis pushed negative, or LB sets spedup and
        // horizontal together without touching down. The right stick's vertical axis cannot be
        // past both +dead space and -dead space at once, so that axis never triggers this block
        // and the one above in the same call.
        if (Input.GetButtonDown (Keyboard_INS_Key) || Input.GetButtonDown (Keyboard_Num_Pad_0_Key) || Input.GetButtonDown (Keyboard_D_Key) || Input.GetAxis (Xbox_Vertical_RS_P1) < -dead_space_for_Thumbsticks || Input.GetButtonDown (Xbox_LB_Button_P1)) { // Opponent Speed Up Controls for Ball 2
            ball_2_spedup = true;
            ball_2_horizontal = true;
            ball_2_offense_timer = ball_offense_time_limit;
        }
        // This runs after all five blocks, so a timer just reset to the limit stays there. A timer
        // below the limit, say 0 with a limit of 30, climbs by one per call, reaches 30 after 30
        // calls and then stops.
        if (ball_2_offense_timer < ball_offense_time_limit) {
            ball_2_offense_timer ++;
        }
    }
    /// <summary>
    /// Player 2 steering ball 1. It uses controller 2 only and acts on up and the ball_1 fields.
    /// </summary>
    private void Paddle1And2ControlsForBall1AndP2() { //Paddle 1 and Paddle 2 Controls For Ball 1 and Player 2
        // No keyboard axis is read here, only controller 2's sticks, D-pad and X/Y buttons. The
        // '<- dead_space_for_Dpad' spacing still parses as less-than against the negated dead
        // space, the same test the other methods use.
        if (Input.GetAxis (Xbox_Horizontal_LS_P2) < -dead_space_for_Thumbsticks || Input.GetAxis (Xbox_Horizontal_RS_P2) < -dead_space_for_Thumbsticks || (Input.GetAxis (Xbox_Horizontal_Dpad_P2) <- dead_space_for_Dpad && Input.GetAxis (Xbox_Vertical_Dpad_P2) == 0) || Input.GetButtonDown (Xbox_X_Button_P2) || Input.GetButtonDown (Xbox_Y_Button_P2)) { // Player Horizontal Controls for Ball 1
            // This flips up. The branches are written in the opposite order from the ball 2
            // methods, but the effect is the same toggle.
            if (!up) {
                up = true;
            }
            else if (up) {
                up = false;
            }
            ball_1_offense_timer = ball_offense_time_limit;
        }
        // Rightward stick or D-pad input, or A/B on controller 2, marks ball 1 as horizontal and
        // resets its timer.
        if (Input.GetAxis (Xbox_Horizontal_LS_P2) > dead_space_for_Thumbsticks || Input.GetAxis (Xbox_Horizontal_RS_P2) > dead_space_for_Thumbsticks || (Input.GetAxis (Xbox_Horizontal_Dpad_P2) > dead_space_for_Dpad && Input.GetAxis (Xbox_Vertical_Dpad_P2) == 0) || Input.GetButtonDown (Xbox_A_Button_P2) || Input.GetButtonDown (Xbox_B_Button_P2)) { // Opponent Horizontal Controls for Ball 1
            ball_1_horizontal = true;
            ball_1_offense_timer = ball_offense_time_limit;
        }
        // Stick clicks, the four D-pad diagonals, or the right trigger past
        // dead_space_for_Triggers raise ball_1_spedup.
        if (Input.GetButtonDown (Xbox_Clicked_LS_P2) || Input.GetButtonDown (Xbox_Clicked_RS_P2) || (Input.GetAxis (Xbox_Vertical_Dpad_P2) > dead_space_for_Dpad && Input.GetAxis (Xbox_Horizontal_Dpad_P2) < -dead_space_for_Dpad) || (Input.GetAxis (Xbox_Vertical_Dpad_P2) > dead_space_for_Dpad && Input.GetAxis (Xbox_Horizontal_Dpad_P2) > dead_space_for_Dpad) || (Input.GetAxis (Xbox_Vertical_Dpad_P2) < -dead_space_for_Dpad && Input.GetAxis (Xbox_Horizontal_Dpad_P2) < -dead_space_for_Dpad) || (Input.GetAxis (Xbox_Vertical_Dpad_P2) < -dead_space_for_Dpad && Input.GetAxis (Xbox_Horizontal_Dpad_P2) > dead_space_for_Dpad) || Input.GetAxis (Xbox_RT_P2) > dead_space_for_Triggers) { // Opponent Speed Up Controls for Ball 1
            ball_1_spedup = true;
            ball_1_offense_timer = ball_offense_time_limit;
        }
        // Right stick pushed positive or the left trigger speeds ball 1 and flips up. If the first
        // block also fired this call, up flips twice and is unchanged.
        if (Input.GetAxis (Xbox_Vertical_RS_P2) > dead_space_for_Thumbsticks || Input.GetAxis (Xbox_LT_P2) > dead_space_for_Triggers) { // Player Vertical Controls for Ball 1
            ball_1_spedup = true;
            if (!up) {
                up = true;
            }
            else if (up) {
                up = false;
            }
            ball_1_offense_timer = ball_offense_time_limit;
        }
        // Right stick pushed negative or LB sets both spedup and horizontal for ball 1 and leaves
        // up alone.
        if (Input.GetAxis (Xbox_Vertical_RS_P2) < -dead_space_for_Thumbsticks || Input.GetButtonDown (Xbox_LB_Button_P2)) { // Player Speed Up Controls for Ball 1
            ball_1_spedup = true;
            ball_1_horizontal = true;
            ball_1_offense_timer = ball_offense_time_limit;
        }
        // The same count-up toward the limit as in the other methods, here for ball 1's timer.
        if (ball_1_offense_timer < ball_offense_time_limit) {
            ball_1_offense_timer ++;
        }
    }
    /// <summary>
    /// Player 2 steering ball 2. It differs from the method above only in acting on down and the
    /// ball_2 fields.
    /// </summary>
    private void Paddle1And2ControlsForBall2AndP2() { //Paddle 1 and Paddle 2 Controls For Ball 2 and Player 2
        // Controller 2 left input or X/Y flips down. The D-pad counts only with its vertical axis
        // at exactly 0.
        if (Input.GetAxis (Xbox_Horizontal_LS_P2) < -dead_space_for_Thumbsticks || Input.GetAxis (Xbox_Horizontal_RS_P2) < -dead_space_for_Thumbsticks || (Input.GetAxis (Xbox_Horizontal_Dpad_P2) < -dead_space_for_Dpad && Input.GetAxis (Xbox_Vertical_Dpad_P2) == 0) || Input.GetButtonDown (Xbox_X_Button_P2) || Input.GetButtonDown (Xbox_Y_Button_P2)) { // Player Horizontal Controls for Ball 2
            if (down) {
                down = false;
            }
            else if (!down) {
                down = true;
            }
            ball_2_offense_timer = ball_offense_time_limit;
        }
        if (Input.GetAxis (Xbox_Horizontal_LS_P2) > dead_space_for_Thumbsticks || Input.GetAxis (Xbox_Horizontal_RS_P2) > dead_space_for_Thumbsticks || (Input.GetAxis (Xbox_Horizontal_Dpad_P2) > dead_space_for_Dpad && Input.GetAxis (Xbox_Vertical_Dpad_P2) == 0) || Input.GetButtonDown (Xbox_A_Button_P2) || Input.GetButtonDown (Xbox_B_Button_P2)) { // Opponent Horizontal Controls for Ball 2
            ball_2_horizontal = true;
            ball_2_offense_timer = ball_offense_time_limit;
        }
        // Controller 2 stick clicks, diagonals or the right trigger raise ball_2_spedup.
        if (Input.GetButtonDown (Xbox_Clicked_LS_P2) || Input.GetButtonDown (Xbox_Clicked_RS_P2) || (Input.GetAxis (Xbox_Vertical_Dpad_P2) > dead_space_for_Dpad && Input.GetAxis (Xbox_Horizontal_Dpad_P2) < -dead_space_for_Dpad) || (Input.GetAxis (Xbox_Vertical_Dpad_P2) > dead_space_for_Dpad && Input.GetAxis (Xbox_Horizontal_Dpad_P2) > dead_space_for_Dpad) || (Input.GetAxis (Xbox_Vertical_Dpad_P2) < -dead_space_for_Dpad && Input.GetAxis (Xbox_Horizontal_Dpad_P2) < -dead_space_for_Dpad) || (Input.GetAxis (Xbox_Vertical_Dpad_P2) < -dead_space_for_Dpad && Input.GetAxis (Xbox_Horizontal_Dpad_P2) > dead_space_for_Dpad) || Input.GetAxis (Xbox_RT_P2) > dead_space_for_Triggers) { // Opponent Speed Up Controls for Ball 2
            ball_2_spedup = true;
            ball_2_offense_timer = ball_offense_time_limit;
        }
        // Speed-up and a flip of down together. This is the second place in this method that can
        // flip down in the same call.
        if (Input.GetAxis (Xbox_Vertical_RS_P2) > dead_space_for_Thumbsticks || Input.GetAxis (Xbox_LT_P2) > dead_space_for_Triggers) { // Player Vertical Controls for Ball 2
            ball_2_spedup = true;
            if (down) {
                down = false;
            }
            else if (!down) {
                down = true;
            }
            ball_2_offense_timer = ball_offense_time_limit;
        }
        // Right stick pushed negative or LB raises both ball 2 flags at once.
        if (Input.GetAxis (Xbox_Vertical_RS_P2) < -dead_space_for_Thumbsticks || Input.GetButtonDown(Xbox_LB_Button_P2)) { //Player Speed Up Controls for Ball 2
            ball_2_spedup = true;
            ball_2_horizontal = true;
            ball_2_offense_timer = ball_offense_time_limit;
        }
        // This raises ball 2's timer only while it is below the limit, so it never passes the
        // limit.
        if (ball_2_offense_timer < ball_offense_time_limit) {
            ball_2_offense_timer ++;
        }
    }
    /// <summary>
    /// Player 3 steering ball 1 with controller 3 only. The layout matches the player 2 ball 1
    /// method.
    /// </summary>
    private void Paddle1And2ControlsForBall1AndP3() { //Paddle 1 and Paddle 2 Controls For Ball 1 and Player 3
        // Controller 3 left input or X/Y flips up and resets ball 1's timer.
        if (Input.GetAxis (Xbox_Horizontal_LS_P3) < -dead_space_for_Thumbsticks || Input.GetAxis (Xbox_Horizontal_RS_P3) < -dead_space_for_Thumbsticks || (Input.GetAxis (Xbox_Horizontal_Dpad_P3) < -dead_space_for_Dpad && Input.GetAxis (Xbox_Vertical_Dpad_P3) == 0) || Input.GetButtonDown (Xbox_X_Button_P3) || Input.GetButtonDown (Xbox_Y_Button_P3)) { // Player Horizontal Controls for Ball 1
            if (!up) {
                up = true;
            }
            else if (up) {
                up = false;
            }
            ball_1_offense_timer = ball_offense_time_limit;
        }
        if (Input.GetAxis (Xbox_Horizontal_LS_P3) > dead_space_for_Thumbsticks || Input.GetAxis (Xbox_Horizontal_RS_P3) > dead_space_for_Thumbsticks || (Input.GetAxis (Xbox_Horizontal_Dpad_P3) > dead_space_for_Dpad && Input.GetAxis (Xbox_Vertical_Dpad_P3) == 0) || Input.GetButtonDown (Xbox_A_Button_P3) || Input.GetButtonDown (Xbox_B_Button_P3)) { // Opponent Horizontal Controls for Ball 1
            ball_1_horizontal = true;
            ball_1_offense_timer = ball_offense_time_limit;
        }
        if (Input.GetButtonDown (Xbox_Clicked_LS_P3) || Input.GetButtonDown (Xbox_Clicked_RS_P3) || (Input.GetAxis (Xbox_Vertical_Dpad_P3) > dead_space_for_Dpad && Input.GetAxis (Xbox_Horizontal_Dpad_P3) < -dead_space_for_Dpad) || (Input.GetAxis (Xbox_Vertical_Dpad_P3) > dead_space_for_Dpad && Input.GetAxis (Xbox_Horizontal_Dpad_P3) > dead_space_for_Dpad) || (Input.GetAxis (Xbox_Vertical_Dpad_P3) < -dead_space_for_Dpad && Input.GetAxis (Xbox_Horizontal_Dpad_P3) < -dead_space_for_Dpad) || (Input.GetAxis (Xbox_Vertical_Dpad_P3) < -dead_space_for_Dpad && Input.GetAxis (Xbox_Horizontal_Dpad_P3) > dead_space_for_Dpad) || Input.GetAxis (Xbox_RT_P3) > dead_space_for_Triggers) { // Opponent Speed Up Controls for Ball 1
            ball_1_spedup = true;
            ball_1_offense_timer = ball_offense_time_limit;
        }
        // Right stick pushed positive or the left trigger speeds ball 1 and flips up again. Held
        // stick input repeats this on every call.
        if (Input.GetAxis (Xbox_Vertical_RS_P3) > dead_space_for_Thumbsticks || Input.GetAxis (Xbox_LT_P3) > dead_space_for_Triggers) { // Player Vertical Controls for Ball 1
            ball_1_spedup = true;
            if (!up) {
                up = true;
            }
            else if (up) {
                up = false;
            }
            ball_1_offense_timer = ball_offense_time_limit;
        }
        // Right stick pushed negative or LB sets both ball 1 flags.
        if (Input.GetAxis (Xbox_Vertical_RS_P3) < -dead_space_for_Thumbsticks || Input.GetButtonDown (Xbox_LB_Button_P3)) { // Player Speed Up Controls for Ball 1
            ball_1_spedup = true;
            ball_1_horizontal = true;
            ball_1_offense_timer = ball_offense_time_limit;
        }
        // The count-up step; any block that fired this call already left the timer at the limit.
        if (ball_1_offense_timer < ball_offense_time_limit) {
            ball_1_offense_timer ++;
        }
    }
    /// <summary>
    /// Player 3 steering ball 2 with controller 3, acting on down and the ball_2 fields.
    /// </summary>
    private void Paddle1And2ControlsForBall2AndP3() { //Paddle 1 and Paddle 2 Controls For Ball 2 and Player 3
        // Controller 3 left input or X/Y flips down. Diagonal D-pad presses fail the vertical == 0
        // test and skip this block.
        if (Input.GetAxis (Xbox_Horizontal_LS_P3) < -dead_space_for_Thumbsticks || Input.GetAxis (Xbox_Horizontal_RS_P3) < -dead_space_for_Thumbsticks || (Input.GetAxis (Xbox_Horizontal_Dpad_P3) < -dead_space_for_Dpad && Input.GetAxis (Xbox_Vertical_Dpad_P3) == 0) || Input.GetButtonDown (Xbox_X_Button_P3) || Input.GetButtonDown (Xbox_Y_Button_P3)) { // Player Horizontal Controls for Ball 2
            if (down) {
                down = false;
            }
            else if (!down) {
                down = true;
            }
            ball_2_offense_timer = ball_offense_time_limit;
        }
        if (Input.GetAxis (Xbox_Horizontal_LS_P3) > dead_space_for_Thumbsticks || Input.GetAxis (Xbox_Horizontal_RS_P3) > dead_space_for_Thumbsticks || (Input.GetAxis (Xbox_Horizontal_Dpad_P3) > dead_space_for_Dpad && Input.GetAxis (Xbox_Vertical_Dpad_P3) == 0) || Input.GetButtonDown (Xbox_A_Button_P3) || Input.GetButtonDown (Xbox_B_Button_P3)) { // Opponent Horizontal Controls for Ball 2
            ball_2_horizontal = true;
            ball_2_offense_timer = ball_offense_time_limit;
        }
        if (Input.GetButtonDown (Xbox_Clicked_LS_P3) || Input.GetButtonDown (Xbox_Clicked_RS_P3) || (Input.GetAxis (Xbox_Vertical_Dpad_P3) > dead_space_for_Dpad && Input.GetAxis (Xbox_Horizontal_Dpad_P3) < -dead_space_for_Dpad) || (Input.GetAxis (Xbox_Vertical_Dpad_P3) > dead_space_for_Dpad && Input.GetAxis (Xbox_Horizontal_Dpad_P3) > dead_space_for_Dpad) || (Input.GetAxis (Xbox_Vertical_Dpad_P3) < -dead_space_for_Dpad && Input.GetAxis (Xbox_Horizontal_Dpad_P3) < -dead_space_for_Dpad) || (Input.GetAxis (Xbox_Vertical_Dpad_P3) < -dead_space_for_Dpad && Input.GetAxis (Xbox_Horizontal_Dpad_P3) > dead_space_for_Dpad) || Input.GetAxis (Xbox_RT_P3) > dead_space_for_Triggers) { // Opponent Speed Up Controls for Ball 2
            ball_2_spedup = true;
            ball_2_offense_timer = ball_offense_time_limit;
        }
        // Speed-up plus a flip of down. Combined with the first block in one call, the two flips
        // cancel.
        if (Input.GetAxis (Xbox_Vertical_RS_P3) > dead_space_for_Thumbsticks || Input.GetAxis (Xbox_LT_P3) > dead_space_for_Triggers) { // Player Vertical Controls for Ball 2
            ball_2_spedup = true;
            if (down) {
                down = false;
            }
            else if (!down) {
                down = true;
            }
            ball_2_offense_timer = ball_offense_time_limit;
        }
        if (Input.GetAxis (Xbox_Vertical_RS_P3) < -dead_space_for_Thumbsticks || Input.GetButtonDown(Xbox_LB_Button_P3)) { //Player Speed Up Controls for Ball 2
            ball_2_spedup = true;
            ball_2_horizontal = true;
            ball_2_offense_timer = ball_offense_time_limit;
        }
        // Ball 2's timer climbs by one per call until it reaches ball_offense_time_limit.
        if (ball_2_offense_timer < ball_offense_time_limit) {
            ball_2_offense_timer ++;
        }
    }
    /// <summary>
    /// Player 4 steering ball 1 with controller 4 only. It mirrors the player 2 and 3 ball 1
    /// methods.
    /// </summary>
    private void Paddle1And2ControlsForBall1AndP4() { //Paddle 1 and Paddle 2 Controls For Ball 1 and Player 4
        // Controller 4 left input or X/Y flips up and resets ball 1's timer.
        if (Input.GetAxis (Xbox_Horizontal_LS_P4) < -dead_space_for_Thumbsticks || Input.GetAxis (Xbox_Horizontal_RS_P4) < -dead_space_for_Thumbsticks || (Input.GetAxis (Xbox_Horizontal_Dpad_P4) < -dead_space_for_Dpad && Input.GetAxis (Xbox_Vertical_Dpad_P4) == 0) || Input.GetButtonDown (Xbox_X_Button_P4) || Input.GetButtonDown (Xbox_Y_Button_P4)) { // Player Horizontal Controls for Ball 1
            if (!up) {
                up = true;
            }
            else if (up) {
                up = false;
            }
            ball_1_offense_timer = ball_offense_time_limit;
        }
        if (Input.GetAxis (Xbox_Horizontal_LS_P4) > dead_space_for_Thumbsticks || Input.GetAxis (Xbox_Horizontal_RS_P4) > dead_space_for_Thumbsticks || (Input.GetAxis (Xbox_Horizontal_Dpad_P4) > dead_space_for_Dpad && Input.GetAxis (Xbox_Vertical_Dpad_P4) == 0) || Input.GetButtonDown (Xbox_A_Button_P4) || Input.GetButtonDown (Xbox_B_Button_P4)) { // Opponent Horizontal Controls for Ball 1
            ball_1_horizontal = true;
            ball_1_offense_timer = ball_offense_time_limit;
        }
        if (Input.GetButtonDown (Xbox_Clicked_LS_P4) || Input.GetButtonDown (Xbox_Clicked_RS_P4) || (Input.GetAxis (Xbox_Vertical_Dpad_P4) > dead_space_for_Dpad && Input.GetAxis (Xbox_Horizontal_Dpad_P4) < -dead_space_for_Dpad) || (Input.GetAxis (Xbox_Vertical_Dpad_P4) > dead_space_for_Dpad && Input.GetAxis (Xbox_Horizontal_Dpad_P4) > dead_space_for_Dpad) || (Input.GetAxis (Xbox_Vertical_Dpad_P4) < -dead_space_for_Dpad && Input.GetAxis (Xbox_Horizontal_Dpad_P4) < -dead_space_for_Dpad) || (Input.GetAxis (Xbox_Vertical_Dpad_P4) < -dead_space_for_Dpad && Input.GetAxis (Xbox_Horizontal_Dpad_P4) > dead_space_for_Dpad) || Input.GetAxis (Xbox_RT_P4) > dead_space_for_Triggers) { // Opponent Speed Up Controls for Ball 1
            ball_1_spedup = true;
            ball_1_offense_timer = ball_offense_time_limit;
        }
        // Right stick pushed positive or the left trigger speeds ball 1 and flips up.
        if (Input.GetAxis (Xbox_Vertical_RS_P4) > dead_space_for_Thumbsticks || Input.GetAxis (Xbox_LT_P4) > dead_space_for_Triggers) { // Player Vertical Controls for Ball 1
            ball_1_spedup = true;
            if (!up) {
                up = true;
            }
            else if (up) {
                up = false;
            }
            ball_1_offense_timer = ball_offense_time_limit;
        }
        if (Input.GetAxis (Xbox_Vertical_RS_P4) < -dead_space_for_Thumbsticks || Input.GetButtonDown (Xbox_LB_Button_P4)) { // Player Speed Up Controls for Ball 1
            ball_1_spedup = true;
            ball_1_horizontal = true;
            ball_1_offense_timer = ball_offense_time_limit;
        }
        // The count-up for ball 1's timer, skipped once it has reached the limit.
        if (ball_1_offense_timer < ball_offense_time_limit) {
            ball_1_offense_timer ++;
        }
    }
    /// <summary>
    /// Player 4 steering ball 2 with controller 4, acting on down and the ball_2 fields.
    /// </summary>
    private void Paddle1And2ControlsForBall2AndP4() { //Paddle 1 and Paddle 2 Controls For Ball 2 and Player 4
        // Controller 4 left input or X/Y flips down, with the same strict dead-space tests as the
        // other players.
        if (Input.GetAxis (Xbox_Horizontal_LS_P4) < -dead_space_for_Thumbsticks || Input.GetAxis (Xbox_Horizontal_RS_P4) < -dead_space_for_Thumbsticks || (Input.GetAxis (Xbox_Horizontal_Dpad_P4) < -dead_space_for_Dpad && Input.GetAxis (Xbox_Vertical_Dpad_P4) == 0) || Input.GetButtonDown (Xbox_X_Button_P4) || Input.GetButtonDown (Xbox_Y_Button_P4)) { // Player Horizontal Controls for Ball 2
            if (down) {
                down = false;
            }
            else if (!down) {
                down = true;
            }
            ball_2_offense_timer = ball_offense_time_limit;
        }
        if (Input.GetAxis (Xbox_Horizontal_LS_P4) > dead_space_for_Thumbsticks || Input.GetAxis (Xbox_Horizontal_RS_P4) > dead_space_for_Thumbsticks || (Input.GetAxis (Xbox_Horizontal_Dpad_P4) > dead_space_for_Dpad && Input.GetAxis (Xbox_Vertical_Dpad_P4) == 0) || Input.GetButtonDown (Xbox_A_Button_P4) || Input.GetButtonDown (Xbox_B_Button_P4)) { // Opponent Horizontal Controls for Ball 2
            ball_2_horizontal = true;
            ball_2_offense_timer = ball_offense_time_limit;
        }
        if (Input.GetButtonDown (Xbox_Clicked_LS_P4) || Input.GetButtonDown (Xbox_Clicked_RS_P4) || (Input.GetAxis (Xbox_Vertical_Dpad_P4) > dead_space_for_Dpad && Input.GetAxis (Xbox_Horizontal_Dpad_P4) < -dead_space_for_Dpad) || (Input.GetAxis (Xbox_Vertical_Dpad_P4) > dead_space_for_Dpad && Input.GetAxis (Xbox_Horizontal_Dpad_P4) > dead_space_for_Dpad) || (Input.GetAxis (Xbox_Vertical_Dpad_P4) < -dead_space_for_Dpad && Input.GetAxis (Xbox_Horizontal_Dpad_P4) < -dead_space_for_Dpad) || (Input.GetAxis (Xbox_Vertical_Dpad_P4) < -dead_space_for_Dpad && Input.GetAxis (Xbox_Horizontal_Dpad_P4) > dead_space_for_Dpad) || Input.GetAxis (Xbox_RT_P4) > dead_space_for_Triggers) { // Opponent Speed Up Controls for Ball 2
            ball_2_spedup = true;
            ball_2_offense_timer = ball_offense_time_limit;
        }
        // Speed-up plus a flip of down, sharing down with the first block of this method.
        if (Input.GetAxis (Xbox_Vertical_RS_P4) > dead_space_for_Thumbsticks || Input.GetAxis (Xbox_LT_P4) > dead_space_for_Triggers) { // Player Vertical Controls for Ball 2
            ball_2_spedup = true;
            if (down) {
                down = false;
            }
            else if (!down) {
                down = true;
            }
            ball_2_offense_timer = ball_offense_time_limit;
        }
        if (Input.GetAxis (Xbox_Vertical_RS_P4) < -dead_space_for_Thumbsticks || Input.GetButtonDown(Xbox_LB_Button_P4)) { //Player Speed Up Controls for Ball 2
            ball_2_spedup = true;
            ball_2_horizontal = true;
            ball_2_offense_timer = ball_offense_time_limit;
        }
        // Ball 2's timer rises by one per call while below the limit.
        if (ball_2_offense_timer < ball_offense_time_limit) {
            ball_2_offense_timer ++;
        }
    }
    /// <summary>
    /// Player 1 drives ball 1 here with the keyboard and controller 1, acting on up and the ball_1
    /// fields.
    /// </summary>
    private void Paddle3TeamGameModeControlsForBall1AndP1() { //Paddle 3 Controls for Ball 1 and Player 1
    // Keyboard left, controller 1 stick left, D-pad left with its vertical axis at exactly 0, or
    // X/Y flips up. The keyboard axis uses its own dead_space_for_Keyboard_Keys threshold.
    if (Input.GetAxis (Keyboard_Horizontal) < -dead_space_for_Keyboard_Keys || Input.GetAxis (Xbox_Horizontal_LS_P1) < -dead_space_for_Thumbsticks || Input.GetAxis (Xbox_Horizontal_RS_P1) < -dead_space_for_Thumbsticks || (Input.GetAxis (Xbox_Horizontal_Dpad_P1) < -dead_space_for_Dpad && Input.GetAxis (Xbox_Vertical_Dpad_P1) == 0) || Input.GetButtonDown (Xbox_X_Button_P1) || Input.GetButtonDown (Xbox_Y_Button_P1)) { // Player Horizontal Controls for Ball 1
            if (!up) {
                up = true;
            }
            else if (up) {
                up = false;
            }
            ball_1_offense_timer = ball_offense_time_limit;
        }
        if (Input.GetAxis (Keyboard_Horizontal) > dead_space_for_Keyboard_Keys || Input.GetAxis (Xbox_Horizontal_LS_P1) > dead_space_for_Thumbsticks || Input.GetAxis (Xbox_Horizontal_RS_P1) > dead_space_for_Thumbsticks || (Input.GetAxis (Xbox_Horizontal_Dpad_P1) > dead_space_for_Dpad && Input.GetAxis (Xbox_Vertical_Dpad_P1) == 0) || Input.GetButtonDown (Xbox_A_Button_P1) || Input.GetButtonDown (Xbox_B_Button_P1)) { // Opponent Horizontal Controls for Ball 1
            ball_1_horizontal = true;
            ball_1_offense_timer = ball_offense_time_limit;
        }
        // These are the same speed-up inputs as the player 1 ball 2 method (Right Shift, S, stick
        // clicks, D-pad diagonals and RT), but here they raise ball_1_spedup.
        if (Input.GetButtonDown (Keyboard_Right_Shift_Key) || Input.GetButtonDown (Keyboard_S_Key) || Input.GetButtonDown (Xbox_Clicked_LS_P1) || Input.GetButtonDown (Xbox_Clicked_RS_P1) || (Input.GetAxis (Xbox_Vertical_Dpad_P1) > dead_space_for_Dpad && Input.GetAxis (Xbox_Horizontal_Dpad_P1) < -dead_space_for_Dpad) || (Input.GetAxis (Xbox_Vertical_Dpad_P1) > dead_space_for_Dpad && Input.GetAxis (Xbox_Horizontal_Dpad_P1) > dead_space_for_Dpad) || (Input.GetAxis (Xbox_Vertical_Dpad_P1) < -dead_space_for_Dpad && Input.GetAxis (Xbox_Horizontal_Dpad_P1) < -dead_space_for_Dpad) || (Input.GetAxis (Xbox_Vertical_Dpad_P1) < -dead_space_for_Dpad && Input.GetAxis (Xbox_Horizontal_Dpad_P1) > dead_space_for_Dpad) || Input.GetAxis (Xbox_RT_P1) > dead_space_for_Triggers) { // Opponent Speed Up Controls for Ball 1
            ball_1_spedup = true;
            ball_1_offense_timer = ball_offense_time_limit;
        }
        // Right CTRL, A key, right stick pushed positive or the left trigger speeds ball 1 and
        // flips up. These keys are read with GetButtonDown, so they flip the flag once per press.
        if (Input.GetButtonDown (Keyboard_Right_CTRL_Key) || Input.GetButtonDown (Keyboard_A_Key) || Input.GetAxis (Xbox_Vertical_RS_P1) > dead_space_for_Thumbsticks || Input.GetAxis (Xbox_LT_P1) > dead_space_for_Triggers) { // Player Vertical Controls for Ball 1
            ball_1_spedup = true;
            if (!up) {
                up = true;
            }
            else if (up) {
                up = false;
            }
            ball_1_offense_timer = ball_offense_time_limit;
        }
        // INS, numpad 0, D, right stick pushed negative or LB sets both ball 1 flags without
        // changing up.
        if (Input.GetButtonDown (Keyboard_INS_Key) || Input.GetButtonDown (Keyboard_Num_Pad_0_Key) || Input.GetButtonDown (Keyboard_D_Key) || Input.GetAxis (Xbox_Vertical_RS_P1) < -dead_space_for_Thumbsticks || Input.GetButtonDown (Xbox_LB_Button_P1)) { // Player Speed Up Controls for Ball 1
            ball_1_spedup = true;
            ball_1_horizontal = true;
            ball_1_offense_timer = ball_offense_time_limit;
        }
        // The final count-up: a timer below the limit, say 25 with a limit of 30, reaches 30 after
        // five calls with no input.
        if (ball_1_offense_timer < ball_offense_time_limit) {
            ball_1_offense_timer ++;
        }   
    }
}
