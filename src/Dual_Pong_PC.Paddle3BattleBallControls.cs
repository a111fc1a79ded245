using UnityEngine;
using UnityEngine.UI;

public partial class Dual_Pong_PC : MonoBehaviour
{
    private void Paddle3BattleGameModeControlsForBall2AndP1()
    {
        if (Input.GetAxis(Keyboard_Vertical) > dead_space_for_Keyboard_Keys|| //Push Up On Keyboard D-Pad
            Input.GetAxis(Xbox_Vertical_LS_P1) > dead_space_for_Thumbsticks || //Push Left Thumbstick Up
            Input.GetAxis(Xbox_Horizontal_RS_P1) < -dead_space_for_Thumbsticks || //Push Right Thumbstick Left. (The Vertical Input for the right thumb sticks has a weird issue with the middle finger (M) button on the game map so it has been changed to Xbox_Horizontal_RS_P1)
            Input.GetAxis(Xbox_Vertical_Dpad_P1) > dead_space_for_Dpad && Input.GetAxis(Xbox_Horizontal_Dpad_P1) == 0|| //Push Up On Xbox D-Pad
            Input.GetButtonDown(Xbox_X_Button_P1) || //Push X On Xbox Button Set
            Input.GetButtonDown(Xbox_Y_Button_P1)) //Push Y On Xbox Button Set
        {
            if (right == true) { right = false; } //This section allows the player to either position the ball2 controls for the desired direction.
            else if (right == false) { right = true; }
            //NOTE: USE THE AXIS FOR D-PADS AND ANALOG STICKS!!! IF YOU THINK THAT I'M NORMALLY USING THE GETBUTTON PLEASE GET THE PROBLEM CHECKED OUT BY A PROFESSIONAL!!!
            ball_2_offense_timer = ball_offense_time_limit; //Turn Ball2 Offense Timer Back On
        }

        if (Input.GetAxis(Keyboard_Vertical) < -dead_space_for_Keyboard_Keys || //Push Down On Keyboard D-Pad
            Input.GetAxis(Xbox_Vertical_LS_P1) < -dead_space_for_Thumbsticks || //Push Left Thumbstick Down
            Input.GetAxis(Xbox_Horizontal_RS_P1) > dead_space_for_Thumbsticks || //Push Right Thumbstick Right. (The Vertical Input for the right thumb sticks has a weird issue with the middle finger (M) button on the game map so it has been changed to Xbox_Horizontal_RS_P1)
            Input.GetAxis(Xbox_Vertical_Dpad_P1) < -dead_space_for_Dpad && Input.GetAxis(Xbox_Horizontal_Dpad_P1) == 0|| //Push Down On Xbox D-Pad
            Input.GetButtonDown(Xbox_A_Button_P1) || //Push A On Xbox Button Set
            Input.GetButtonDown(Xbox_B_Button_P1)) //Push B On Xbox Button Set
        {
            ball_2_vertical = true;
            ball_2_offense_timer = ball_offense_time_limit; //Turn Ball2 Offense Timer Back On
        }

        if (Input.GetButtonDown(Keyboard_Right_Shift_Key)     || //Right Shift Simple Boom On Keyboard
            Input.GetButtonDown(Keyboard_S_Key)               || //S Key Simple Boom On Keyboard
            Input.GetButtonDown(Xbox_Clicked_LS_P1) ||            //Pushed In Left Thumbstick Simple Boom On Xbox Button Set
            Input.GetButtonDown(Xbox_Clicked_RS_P1) ||            //Pushed In Right Thumbstick Simple Boom On Xbox Button Set
            Input.GetAxis(Xbox_Vertical_Dpad_P1) > dead_space_for_Dpad && Input.GetAxis(Xbox_Horizontal_Dpad_P1) < -dead_space_for_Dpad || //Up And Left On The Xbox D-Pad
            Input.GetAxis(Xbox_Vertical_Dpad_P1) > dead_space_for_Dpad && Input.GetAxis(Xbox_Horizontal_Dpad_P1) > dead_space_for_Dpad || //Up And Right On The Xbox D-Pad
            Input.GetAxis(Xbox_Vertical_Dpad_P1) < -dead_space_for_Dpad && Input.GetAxis(Xbox_Horizontal_Dpad_P1) < -dead_space_for_Dpad || //Down And Left On The XBoz D-Pad
            Input.GetAxis(Xbox_Vertical_Dpad_P1) < -dead_space_for_Dpad && Input.GetAxis(Xbox_Horizontal_Dpad_P1) > dead_space_for_Dpad || //Down And Right On The Xbox D-Pad
            Input.GetAxis(Xbox_RT_P1) > dead_space_for_Triggers) //Right Trigger Simple Boom On Xbox Button Set
        {
            ball_2_spedup = true; //The Simple Boom Option That When On Will Make The Ball Move Twice The Speed.
            ball_2_offense_timer = ball_offense_time_limit; //Turn Ball2 Offense Timer Back On
        }

        if (Input.GetButtonDown(Keyboard_Right_CTRL_Key)  || //Right CTRL Horizontal Boom On Keyboard
            Input.GetButtonDown(Keyboard_A_Key)           || //A Key Horizontal Boom On Keyboard
            Input.GetAxis(Xbox_Vertical_RS_P1) > dead_space_for_Thumbsticks ||  //Push Right ThumbStick Up Horizontal Boom On Xbox Button Set
            Input.GetAxis(Xbox_LT_P1) > dead_space_for_Triggers) //Left Trigger Horizontal Boom On Xbox Button Set
        {
            ball_2_spedup = true; //The Simple Boom Option That When On Will Make The Ball Move Twice The Speed.
            if (right == true) { right = false; } //The Horizontal Boom is Reversed Ball2's Direction.
            else if (right == false) { right = true; } //Both Booms Together Will Force The Ball To Go In The Opposite Direction And Move Faster.
            ball_2_offense_timer = ball_offense_time_limit; //Turn Ball2 Offense Timer Back On
        }

        if (Input.GetButtonDown(Keyboard_INS_Key)          ||  //INS Key Vertical Boom On Keyboard
            Input.GetButtonDown(Keyboard_Num_Pad_0_Key)    ||  //0 On The Num Pad Vertical Boom On Keyboard
            Input.GetButtonDown(Keyboard_D_Key)            ||  //D Key Vertical Boom On Keyboard
            Input.GetAxis(Xbox_Vertical_RS_P1) < -dead_space_for_Thumbsticks ||  //Push Right ThumbStick Down Vertical Boom On Xbox Button Set
            Input.GetButtonDown(Xbox_LB_Button_P1)) //Left Bumper Vertical Boom On Xbox Button Set
        {
            ball_2_spedup = true; //The Simple Boom Option That When On Will Make The Ball Move Twice The Speed.
            ball_2_vertical = true; //The Vertical Boom is Ball2's Direction as Vertical.
            //Both Booms Together Will Force The Ball To Go In The Opposite Direction And Move Faster.
            ball_2_offense_timer = ball_offense_time_limit; //Turn Ball2 Offense Timer Back On
        }

        if (ball_2_offense_timer < ball_offense_time_limit) 
        {
            ball_2_offense_timer++;  //Increase Ball2 Offense Timer By One Each Time Until It Reaches Ball2 Offense Timer Limit
        }
    }

    private void Paddle3BattleGameModeControlsForBall1AndP2()
    {
        if (Input.GetAxis(Xbox_Vertical_LS_P2) > dead_space_for_Thumbsticks || //Push Left Thumbstick Up
            Input.GetAxis(Xbox_Horizontal_RS_P2) < -dead_space_for_Thumbsticks || //Push Right Thumbstick Left. (The Vertical Input for the right thumb sticks has a weird issue with the middle finger (M) button on the game map so it has been changed to Xbox_Horizontal_RS_P1)
            Input.GetAxis(Xbox_Vertical_Dpad_P2) > dead_space_for_Dpad && Input.GetAxis(Xbox_Horizontal_Dpad_P2) == 0 || //Push Up On Xbox D-Pad
            Input.GetButtonDown(Xbox_X_Button_P2) || //Push X On Xbox Button Set
            Input.GetButtonDown(Xbox_Y_Button_P2)) //Push Y On Xbox Button Set
        {
            if (left == false) { left = true; } //This section allows the player to either position the ball1 controls for the desired direction. 
            else if (left == true) { left = false; }
            //NOTE: USE THE AXIS FOR D-PADS AND ANALOG STICKS!!! IF YOU THINK THAT I'M NORMALLY USING THE GETBUTTON PLEASE GET THE PROBLEM CHECKED OUT BY A PROFESSIONAL!!!
            ball_1_offense_timer = ball_offense_time_limit; //Turn Ball1 Offense Timer Back On
        }

        if (Input.GetAxis(Xbox_Vertical_LS_P2) < -dead_space_for_Thumbsticks || //Push Left Thumbstick Down
            Input.GetAxis(Xbox_Horizontal_RS_P2) > dead_space_for_Thumbsticks || //Push Right Thumbstick Right. (The Vertical Input for the right thumb sticks has a weird issue with the middle finger (M) button on the game map so it has been changed to Xbox_Horizontal_RS_P1)
            Input.GetAxis(Xbox_Vertical_Dpad_P2) < -dead_space_for_Dpad && Input.GetAxis(Xbox_Horizontal_Dpad_P2) == 0 || //Push Down On Xbox D-Pad
            Input.GetButtonDown(Xbox_A_Button_P2) || //Push A On Xbox Button Set
            Input.GetButtonDown(Xbox_B_Button_P2)) //Push B On Xbox Button Set
        {
            ball_1_vertical = true;
            ball_1_offense_timer = ball_offense_time_limit; //Turn Ball1 Offense Timer Back On
        }

        if (Input.GetButtonDown(Xbox_Clicked_LS_P2) ||            //Pushed In Left Thumbstick Simple Boom On Xbox Button Set
            Input.GetButtonDown(Xbox_Clicked_RS_P2) ||            //Pushed In Right Thumbstick Simple Boom On Xbox Button Set
            Input.GetAxis(Xbox_Vertical_Dpad_P2) > dead_space_for_Dpad && Input.GetAxis(Xbox_Horizontal_Dpad_P2) < -dead_space_for_Dpad || //Up And Left On The Xbox D-Pad
            Input.GetAxis(Xbox_Vertical_Dpad_P2) > dead_space_for_Dpad && Input.GetAxis(Xbox_Horizontal_Dpad_P2) > dead_space_for_Dpad || //Up And Right On The Xbox D-Pad
            Input.GetAxis(Xbox_Vertical_Dpad_P2) < -dead_space_for_Dpad && Input.GetAxis(Xbox_Horizontal_Dpad_P2) < -dead_space_for_Dpad || //Down And Left On The XBoz D-Pad
            Input.GetAxis(Xbox_Vertical_Dpad_P2) < -dead_space_for_Dpad && Input.GetAxis(Xbox_Horizontal_Dpad_P2) > dead_space_for_Dpad || //Down And Right On The Xbox D-Pad
            Input.GetAxis(Xbox_RT_P2) > dead_space_for_Triggers) //Right Trigger Simple Boom On Xbox Button Set
        {
            ball_1_spedup = true; //The Simple Boom Option That When On Will Make The Ball Move Twice The Speed.
            ball_1_offense_timer = ball_offense_time_limit; //Turn Ball1 Offense Timer Back On
        }

        if (Input.GetAxis(Xbox_Vertical_RS_P2) > dead_space_for_Thumbsticks ||  //Push Right ThumbStick Up Horizontal Boom On Xbox Button Set
            Input.GetAxis(Xbox_LT_P2) > dead_space_for_Triggers) //Left Trigger Horizontal Boom On Xbox Button Set
        {
            ball_1_spedup = true; //The Simple Boom Option That When On Will Make The Ball Move Twice The Speed.
            if (left == false) { left = true; } //The Horizontal Boom is Reversed Ball1's Direction.
            else if (left == true) { left = false; } //Both Booms Together Will Force The Ball To Go In The Opposite Direction And Move Faster.
            ball_1_offense_timer = ball_offense_time_limit; //Turn Ball1 Offense Timer Back On
        }

        if (Input.GetAxis(Xbox_Vertical_RS_P2) < -dead_space_for_Thumbsticks ||  //Push Right ThumbStick Down Vertical Boom On Xbox Button Set
            Input.GetButtonDown(Xbox_LB_Button_P2)) //Left Bumper Vertical Boom On Xbox Button Set
        {
            ball_1_spedup = true; //The Simple Boom Option That When On Will Make The Ball Move Twice The Speed.
            ball_1_vertical = true; //The Vertical Boom is Ball1's Direction as Vertical.
            //Both Booms Together Will Force The Ball To Go In The Opposite Direction And Move Faster.
            ball_1_offense_timer = ball_offense_time_limit; //Turn Ball1 Offense Timer Back On
        }

        if (ball_1_offense_timer < ball_offense_time_limit) 
        {
            ball_1_offense_timer++;  //Increase Ball1 Offense Timer By One Each Time Until It Reaches Ball1 Offense Timer Limit
        }
    }

    private void Paddle3BattleGameModeControlsForBall2AndP2()
    {
        if (Input.GetAxis(Xbox_Vertical_LS_P2) > dead_space_for_Thumbsticks || //Push Left Thumbstick Up
            Input.GetAxis(Xbox_Horizontal_RS_P2) < -dead_space_for_Thumbsticks || //Push Right Thumbstick Left. (The Vertical Input for the right thumb sticks has a weird issue with the middle finger (M) button on the game map so it has been changed to Xbox_Horizontal_RS_P1)
            Input.GetAxis(Xbox_Vertical_Dpad_P2) > dead_space_for_Dpad && Input.GetAxis(Xbox_Horizontal_Dpad_P2) == 0 || //Push Up On Xbox D-Pad
            Input.GetButtonDown(Xbox_X_Button_P2) || //Push X On Xbox Button Set
            Input.GetButtonDown(Xbox_Y_Button_P2)) //Push Y On Xbox Button Set
        {
            if (right == true) { right = false; } //This section allows the player to either position the ball2 controls for the desired direction.
            else if (right == false) { right = true; }
            //NOTE: USE THE AXIS FOR D-PADS AND ANALOG STICKS!!! IF YOU THINK THAT I'M NORMALLY USING THE GETBUTTON PLEASE GET THE PROBLEM CHECKED OUT BY A PROFESSIONAL!!!
            ball_2_offense_timer = ball_offense_time_limit; //Turn Ball2 Offense Timer Back On
        }

        if (Input.GetAxis(Xbox_Vertical_LS_P2) < -dead_space_for_Thumbsticks || //Push Left Thumbstick Down
            Input.GetAxis(Xbox_Horizontal_RS_P2) > dead_space_for_Thumbsticks || //Push Right Thumbstick Right. (The Vertical Input for the right thumb sticks has a weird issue with the middle finger (M) button on the game map so it has been changed to Xbox_Horizontal_RS_P1)
            Input.GetAxis(Xbox_Vertical_Dpad_P2) < -dead_space_for_Dpad && Input.GetAxis(Xbox_Horizontal_Dpad_P2) == 0 || //Push Down On Xbox D-Pad
            Input.GetButtonDown(Xbox_A_Button_P2) || //Push A On Xbox Button Set
            Input.GetButtonDown(Xbox_B_Button_P2)) //Push B On Xbox Button Set
        {
            ball_2_vertical = true;
            ball_2_offense_timer = ball_offense_time_limit; //Turn Ball2 Offense Timer Back On
        }

        if (Input.GetButtonDown(Xbox_Clicked_LS_P2) ||            //Pushed In Left Thumbstick Simple Boom On Xbox Button Set
            Input.GetButtonDown(Xbox_Clicked_RS_P2) ||            //Pushed In Right Thumbstick Simple Boom On Xbox Button Set
            Input.GetAxis(Xbox_Vertical_Dpad_P2) > dead_space_for_Dpad && Input.GetAxis(Xbox_Horizontal_Dpad_P2) < -dead_space_for_Dpad || //Up And Left On The Xbox D-Pad
            Input.GetAxis(Xbox_Vertical_Dpad_P2) > dead_space_for_Dpad && Input.GetAxis(Xbox_Horizontal_Dpad_P2) > dead_space_for_Dpad || //Up And Right On The Xbox D-Pad
            Input.GetAxis(Xbox_Vertical_Dpad_P2) < -dead_space_for_Dpad && Input.GetAxis(Xbox_Horizontal_Dpad_P2) < -dead_space_for_Dpad || //Down And Left On The XBoz D-Pad
            Input.GetAxis(Xbox_Vertical_Dpad_P2) < -dead_space_for_Dpad && Input.GetAxis(Xbox_Horizontal_Dpad_P2) > dead_space_for_Dpad || //Down And Right On The Xbox D-Pad
            Input.GetAxis(Xbox_RT_P2) > dead_space_for_Triggers) //Right Trigger Simple Boom On Xbox Button Set
        {
            ball_2_spedup = true; //The Simple Boom Option That When On Will Make The Ball Move Twice The Speed.
            ball_2_offense_timer = ball_offense_time_limit; //Turn Ball2 Offense Timer Back On
        }

        if (Input.GetAxis(Xbox_Vertical_RS_P2) > dead_space_for_Thumbsticks ||  //Push Right ThumbStick Up Horizontal Boom On Xbox Button Set
            Input.GetAxis(Xbox_LT_P2) > dead_space_for_Triggers) //Left Trigger Horizontal Boom On Xbox Button Set
        {
            ball_2_spedup = true; //The Simple Boom Option That When On Will Make The Ball Move Twice The Speed.
            if (right == true) { right = false; } //The Horizontal Boom is Reversed Ball2's Direction.
            else if (right == false) { right = true; } //Both Booms Together Will Force The Ball To Go In The Opposite Direction And Move Faster.
            ball_2_offense_timer = ball_offense_time_limit; //Turn Ball2 Offense Timer Back On
        }

        if (Input.GetAxis(Xbox_Vertical_RS_P2) < -dead_space_for_Thumbsticks ||  //Push Right ThumbStick Down Vertical Boom On Xbox Button Set
            Input.GetButtonDown(Xbox_LB_Button_P2)) //Left Bumper Vertical Boom On Xbox Button Set
        {
            ball_2_spedup = true; //The Simple Boom Option That When On Will Make The Ball Move Twice The Speed.
            ball_2_vertical = true; //The Vertical Boom is Ball2's Direction as Vertical.
            //Both Booms Together Will Force The Ball To Go In The Opposite Direction And Move Faster.
            ball_2_offense_timer = ball_offense_time_limit; //Turn Ball2 Offense Timer Back On
        }

        if (ball_2_offense_timer < ball_offense_time_limit) 
        {
            ball_2_offense_timer++;  //Increase Ball2 Offense Timer By One Each Time Until It Reaches Ball2 Offense Timer Limit
        }
    }

    private void Paddle3BattleGameModeControlsForBall1AndP3()
    {
        if (Input.GetAxis(Xbox_Vertical_LS_P3) > dead_space_for_Thumbsticks || //Push Left Thumbstick Up
            Input.GetAxis(Xbox_Horizontal_RS_P3) < -dead_space_for_Thumbsticks || //Push Right Thumbstick Left. (The Vertical Input for the right thumb sticks has a weird issue with the middle finger (M) button on the game map so it has been changed to Xbox_Horizontal_RS_P1)
            Input.GetAxis(Xbox_Vertical_Dpad_P3) > dead_space_for_Dpad && Input.GetAxis(Xbox_Horizontal_Dpad_P3) == 0 || //Push Up On Xbox D-Pad
            Input.GetButtonDown(Xbox_X_Button_P3) || //Push X On Xbox Button Set
            Input.GetButtonDown(Xbox_Y_Button_P3)) //Push Y On Xbox Button Set
        {
            if (left == false) { left = true; } //This section allows the player to either position the ball1 controls for the desired direction. 
            else if (left == true) { left = false; }
            //NOTE: USE THE AXIS FOR D-PADS AND ANALOG STICKS!!! IF YOU THINK THAT I'M NORMALLY USING THE GETBUTTON PLEASE GET THE PROBLEM CHECKED OUT BY A PROFESSIONAL!!!
            ball_1_offense_timer = ball_offense_time_limit; //Turn Ball1 Offense Timer Back On
        }

        if (Input.GetAxis(Xbox_Vertical_LS_P3) < -dead_space_for_Thumbsticks || //Push Left Thumbstick Down
            Input.GetAxis(Xbox_Horizontal_RS_P3) > dead_space_for_Thumbsticks || //Push Right Thumbstick Right. (The Vertical Input for the right thumb sticks has a weird issue with the middle finger (M) button on the game map so it has been changed to Xbox_Horizontal_RS_P1)
            Input.GetAxis(Xbox_Vertical_Dpad_P3) < -dead_space_for_Dpad && Input.GetAxis(Xbox_Horizontal_Dpad_P3) == 0 || //Push Down On Xbox D-Pad
            Input.GetButtonDown(Xbox_A_Button_P3) || //Push A On Xbox Button Set
            Input.GetButtonDown(Xbox_B_Button_P3)) //Push B On Xbox Button Set
        {
            ball_1_vertical = true;
            ball_1_offense_timer = ball_offense_time_limit; //Turn Ball1 Offense Timer Back On
        }

        if (Input.GetButtonDown(Xbox_Clicked_LS_P3) ||            //Pushed In Left Thumbstick Simple Boom On Xbox Button Set
            Input.GetButtonDown(Xbox_Clicked_RS_P3) ||            //Pushed In Right Thumbstick Simple Boom On Xbox Button Set
            Input.GetAxis(Xbox_Vertical_Dpad_P3) > dead_space_for_Dpad && Input.GetAxis(Xbox_Horizontal_Dpad_P3) < -dead_space_for_Dpad || //Up And Left On The Xbox D-Pad
            Input.GetAxis(Xbox_Vertical_Dpad_P3) > dead_space_for_Dpad && Input.GetAxis(Xbox_Horizontal_Dpad_P3) > dead_space_for_Dpad || //Up And Right On The Xbox D-Pad
            Input.GetAxis(Xbox_Vertical_Dpad_P3) < -dead_space_for_Dpad && Input.GetAxis(Xbox_Horizontal_Dpad_P3) < -dead_space_for_Dpad || //Down And Left On The XBoz D-Pad
            Input.GetAxis(Xbox_Vertical_Dpad_P3) < -dead_space_for_Dpad && Input.GetAxis(Xbox_Horizontal_Dpad_P3) > dead_space_for_Dpad || //Down And Right On The Xbox D-Pad
            Input.GetAxis(Xbox_RT_P3) > dead_space_for_Triggers) //Right Trigger Simple Boom On Xbox Button Set
        {
            ball_1_spedup = true; //The Simple Boom Option That When On Will Make The Ball Move Twice The Speed.
            ball_1_offense_timer = ball_offense_time_limit; //Turn Ball1 Offense Timer Back On
        }

        if (Input.GetAxis(Xbox_Vertical_RS_P3) > dead_space_for_Thumbsticks ||  //Push Right ThumbStick Up Horizontal Boom On Xbox Button Set
            Input.GetAxis(Xbox_LT_P3) > dead_space_for_Triggers) //Left Trigger Horizontal Boom On Xbox Button Set
        {
            ball_1_spedup = true; //The Simple Boom Option That When On Will Make The Ball Move Twice The Speed.
            if (left == false) { left = true; } //The Horizontal Boom is Reversed Ball1's Direction.
            else if (left == true) { left = false; } //Both Booms Together Will Force The Ball To Go In The Opposite Direction And Move Faster.
            ball_1_offense_timer = ball_offense_time_limit; //Turn Ball1 Offense Timer Back On
        }

        if (Input.GetAxis(Xbox_Vertical_RS_P3) < -dead_space_for_Thumbsticks ||  //Push Right ThumbStick Down Vertical Boom On Xbox Button Set
            Input.GetButtonDown(Xbox_LB_Button_P3)) //Left Bumper Vertical Boom On Xbox Button Set
        {
            ball_1_spedup = true; //The Simple Boom Option That When On Will Make The Ball Move Twice The Speed.
            ball_1_vertical = true; //The Vertical Boom is Ball1's Direction as Vertical.
            //Both Booms Together Will Force The Ball To Go In The Opposite Direction And Move Faster.
            ball_1_offense_timer = ball_offense_time_limit; //Turn Ball1 Offense Timer Back On
        }

        if (ball_1_offense_timer < ball_offense_time_limit) 
        {
            ball_1_offense_timer++;  //Increase Ball1 Offense Timer By One Each Time Until It Reaches Ball1 Offense Timer Limit
        }
    }

    private void Paddle3BattleGameModeControlsForBall2AndP3()
    {
        if (Input.GetAxis(Xbox_Vertical_LS_P3) > dead_space_for_Thumbsticks || //Push Left Thumbstick Up
            Input.GetAxis(Xbox_Horizontal_RS_P3) < -dead_space_for_Thumbsticks || //Push Right Thumbstick Left. (The Vertical Input for the right thumb sticks has a weird issue with the middle finger (M) button on the game map so it has been changed to Xbox_Horizontal_RS_P1)
            Input.GetAxis(Xbox_Vertical_Dpad_P3) > dead_space_for_Dpad && Input.GetAxis(Xbox_Horizontal_Dpad_P3) == 0 || //Push Up On Xbox D-Pad
            Input.GetButtonDown(Xbox_X_Button_P3) || //Push X On Xbox Button Set
            Input.GetButtonDown(Xbox_Y_Button_P3)) //Push Y On Xbox Button Set
        {
            if (right == true) { right = false; } //This section allows the player to either position the ball2 controls for the desired direction.
            else if (right == false) { right = true; }
            //NOTE: USE THE AXIS FOR D-PADS AND ANALOG STICKS!!! IF YOU THINK THAT I'M NORMALLY USING THE GETBUTTON PLEASE GET THE PROBLEM CHECKED OUT BY A PROFESSIONAL!!!
            ball_2_offense_timer = ball_offense_time_limit; //Turn Ball2 Offense Timer Back On
        }

        if (Input.GetAxis(Xbox_Vertical_LS_P3) < -dead_space_for_Thumbsticks || //Push Left Thumbstick Down
            Input.GetAxis(Xbox_Horizontal_RS_P3) > dead_space_for_Thumbsticks || //Push Right Thumbstick Right. (The Vertical Input for the right thumb sticks has a weird issue with the middle finger (M) button on the game map so it has been changed to Xbox_Horizontal_RS_P1)
            Input.GetAxis(Xbox_Vertical_Dpad_P3) < -dead_space_for_Dpad && Input.GetAxis(Xbox_Horizontal_Dpad_P3) == 0 || //Push Down On Xbox D-Pad
            Input.GetButtonDown(Xbox_A_Button_P3) || //Push A On Xbox Button Set
            Input.GetButtonDown(Xbox_B_Button_P3)) //Push B On Xbox Button Set
        {
            ball_2_vertical = true;
            ball_2_offense_timer = ball_offense_time_limit; //Turn Ball2 Offense Timer Back On
        }

        if (Input.GetButtonDown(Xbox_Clicked_LS_P3) ||            //Pushed In Left Thumbstick Simple Boom On Xbox Button Set
            Input.GetButtonDown(Xbox_Clicked_RS_P3) ||            //Pushed In Right Thumbstick Simple Boom On Xbox Button Set
            Input.GetAxis(Xbox_Vertical_Dpad_P3) > dead_space_for_Dpad && Input.GetAxis(Xbox_Horizontal_Dpad_P3) < -dead_space_for_Dpad || //Up And Left On The Xbox D-Pad
            Input.GetAxis(Xbox_Vertical_Dpad_P3) > dead_space_for_Dpad && Input.GetAxis(Xbox_Horizontal_Dpad_P3) > dead_space_for_Dpad || //Up And Right On The Xbox D-Pad
            Input.GetAxis(Xbox_Vertical_Dpad_P3) < -dead_space_for_Dpad && Input.GetAxis(Xbox_Horizontal_Dpad_P3) < -dead_space_for_Dpad || //Down And Left On The XBoz D-Pad
            Input.GetAxis(Xbox_Vertical_Dpad_P3) < -dead_space_for_Dpad && Input.GetAxis(Xbox_Horizontal_Dpad_P3) > dead_space_for_Dpad || //Down And Right On The Xbox D-Pad
            Input.GetAxis(Xbox_RT_P3) > dead_space_for_Triggers) //Right Trigger Simple Boom On Xbox Button Set
        {
            ball_2_spedup = true; //The Simple Boom Option That When On Will Make The Ball Move Twice The Speed.
            ball_2_offense_timer = ball_offense_time_limit; //Turn Ball2 Offense Timer Back On
        }

        if (Input.GetAxis(Xbox_Vertical_RS_P3) > dead_space_for_Thumbsticks ||  //Push Right ThumbStick Up Horizontal Boom On Xbox Button Set
            Input.GetAxis(Xbox_LT_P3) > dead_space_for_Triggers) //Left Trigger Horizontal Boom On Xbox Button Set
        {
            ball_2_spedup = true; //The Simple Boom Option That When On Will Make The Ball Move Twice The Speed.
            if (right == true) { right = false; } //The Horizontal Boom is Reversed Ball2's Direction.
            else if (right == false) { right = true; } //Both Booms Together Will Force The Ball To Go In The Opposite Direction And Move Faster.
            ball_2_offense_timer = ball_offense_time_limit; //Turn Ball2 Offense Timer Back On
        }

        if (Input.GetAxis(Xbox_Vertical_RS_P3) < -dead_space_for_Thumbsticks ||  //Push Right ThumbStick Down Vertical Boom On Xbox Button Set
            Input.GetButtonDown(Xbox_LB_Button_P3)) //Left Bumper Vertical Boom On Xbox Button Set
        {
            ball_2_spedup = true; //The Simple Boom Option That When On Will Make The Ball Move Twice The Speed.
            ball_2_vertical = true; //The Vertical Boom is Ball2's Direction as Vertical.
            //Both Booms Together Will Force The Ball To Go In The Opposite Direction And Move Faster.
            ball_2_offense_timer = ball_offense_time_limit; //Turn Ball2 Offense Timer Back On
        }

        if (ball_2_offense_timer < ball_offense_time_limit) 
        {
            ball_2_offense_timer++;  //Increase Ball2 Offense Timer By One Each Time Until It Reaches Ball2 Offense Timer Limit
        }
    }

    private void Paddle3BattleGameModeControlsForBall1AndP4()
    {
        if (Input.GetAxis(Xbox_Vertical_LS_P4) > dead_space_for_Thumbsticks || //Push Left Thumbstick Up
            Input.GetAxis(Xbox_Horizontal_RS_P4) < -dead_space_for_Thumbsticks || //Push Right Thumbstick Left. (The Vertical Input for the right thumb sticks has a weird issue with the middle finger (M) button on the game map so it has been changed to Xbox_Horizontal_RS_P1)
            Input.GetAxis(Xbox_Vertical_Dpad_P4) > dead_space_for_Dpad && Input.GetAxis(Xbox_Horizontal_Dpad_P4) == 0 || //Push Up On Xbox D-Pad
            Input.GetButtonDown(Xbox_X_Button_P4) || //Push X On Xbox Button Set
            Input.GetButtonDown(Xbox_Y_Button_P4)) //Push Y On Xbox Button Set
        {
            if (left == false) { left = true; } //This section allows the player to either position the ball1 controls for the desired direction. 
            else if (left == true) { left = false; }
            //NOTE: USE THE AXIS FOR D-PADS AND ANALOG STICKS!!! IF YOU THINK THAT I'M NORMALLY USING THE GETBUTTON PLEASE GET THE PROBLEM CHECKED OUT BY A PROFESSIONAL!!!
            ball_1_offense_timer = ball_offense_time_limit; //Turn Ball1 Offense Timer Back On
        }

        if (Input.GetAxis(Xbox_Vertical_LS_P4) < -dead_space_for_Thumbsticks || //Push Left Thumbstick Down
            Input.GetAxis(Xbox_Horizontal_RS_P4) > dead_space_for_Thumbsticks || //Push Right Thumbstick Right. (The Vertical Input for the right thumb sticks has a weird issue with the middle finger (M) button on the game map so it has been changed to Xbox_Horizontal_RS_P1)
            Input.GetAxis(Xbox_Vertical_Dpad_P4) < -dead_space_for_Dpad && Input.GetAxis(Xbox_Horizontal_Dpad_P4) == 0 || //Push Down On Xbox D-Pad
            Input.GetButtonDown(Xbox_A_Button_P4) || //Push A On Xbox Button Set
            Input.GetButtonDown(Xbox_B_Button_P4)) //Push B On Xbox Button Set
        {
            ball_1_vertical = true;
            ball_1_offense_timer = ball_offense_time_limit; //Turn Ball1 Offense Timer Back On
        }

        if (Input.GetButtonDown(Xbox_Clicked_LS_P4) ||            //Pushed In Left Thumbstick Simple Boom On Xbox Button Set
            Input.GetButtonDown(Xbox_Clicked_RS_P4) ||            //Pushed In Right Thumbstick Simple Boom On Xbox Button Set
            Input.GetAxis(Xbox_Vertical_Dpad_P4) > dead_space_for_Dpad && Input.GetAxis(Xbox_Horizontal_Dpad_P4) < -dead_space_for_Dpad || //Up And Left On The Xbox D-Pad
            Input.GetAxis(Xbox_Vertical_Dpad_P4) > dead_space_for_Dpad && Input.GetAxis(Xbox_Horizontal_Dpad_P4) > dead_space_for_Dpad || //Up And Right On The Xbox D-Pad
            Input.GetAxis(Xbox_Vertical_Dpad_P4) < -dead_space_for_Dpad && Input.GetAxis(Xbox_Horizontal_Dpad_P4) < -dead_space_for_Dpad || //Down And Left On The XBoz D-Pad
            Input.GetAxis(Xbox_Vertical_Dpad_P4) < -dead_space_for_Dpad && Input.GetAxis(Xbox_Horizontal_Dpad_P4) > dead_space_for_Dpad || //Down And Right On The Xbox D-Pad
            Input.GetAxis(Xbox_RT_P4) > dead_space_for_Triggers) //Right Trigger Simple Boom On Xbox Button Set
        {
            ball_1_spedup = true; //The Simple Boom Option That When On Will Make The Ball Move Twice The Speed.
            ball_1_offense_timer = ball_offense_time_limit; //Turn Ball1 Offense Timer Back On
        }

        if (Input.GetAxis(Xbox_Vertical_RS_P4) > dead_space_for_Thumbsticks ||  //Push Right ThumbStick Up Horizontal Boom On Xbox Button Set
            Input.GetAxis(Xbox_LT_P4) > dead_space_for_Triggers) //Left Trigger Horizontal Boom On Xbox Button Set
        {
            ball_1_spedup = true; //The Simple Boom Option That When On Will Make The Ball Move Twice The Speed.
            if (left == false) { left = true; } //The Horizontal Boom is Reversed Ball1's Direction.
            else if (left == true) { left = false; } //Both Booms Together Will Force The Ball To Go In The Opposite Direction And Move Faster.
            ball_1_offense_timer = ball_offense_time_limit; //Turn Ball1 Offense Timer Back On
        }

        if (Input.GetAxis(Xbox_Vertical_RS_P4) < -dead_space_for_Thumbsticks ||  //Push Right ThumbStick Down Vertical Boom On Xbox Button Set
            Input.GetButtonDown(Xbox_LB_Button_P4)) //Left Bumper Vertical Boom On Xbox Button Set
        {
            ball_1_spedup = true; //The Simple Boom Option That When On Will Make The Ball Move Twice The Speed.
            ball_1_vertical = true; //The Vertical Boom is Ball1's Direction as Vertical.
            //Both Booms Together Will Force The Ball To Go In The Opposite Direction And Move Faster.
            ball_1_offense_timer = ball_offense_time_limit; //Turn Ball1 Offense Timer Back On
        }

        if (ball_1_offense_timer < ball_offense_time_limit) 
        {
            ball_1_offense_timer++;  //Increase Ball1 Offense Timer By One Each Time Until It Reaches Ball1 Offense Timer Limit
        }
    }

    private void Paddle3BattleGameModeControlsForBall2AndP4()
    {
        if (Input.GetAxis(Xbox_Vertical_LS_P4) > dead_space_for_Thumbsticks || //Push Left Thumbstick Up
            Input.GetAxis(Xbox_Horizontal_RS_P4) < -dead_space_for_Thumbsticks || //Push Right Thumbstick Left. (The Vertical Input for the right thumb sticks has a weird issue with the middle finger (M) button on the game map so it has been changed to Xbox_Horizontal_RS_P1)
            Input.GetAxis(Xbox_Vertical_Dpad_P4) > dead_space_for_Dpad && Input.GetAxis(Xbox_Horizontal_Dpad_P4) == 0 || //Push Up On Xbox D-Pad
            Input.GetButtonDown(Xbox_X_Button_P4) || //Push X On Xbox Button Set
            Input.GetButtonDown(Xbox_Y_Button_P4)) //Push Y On Xbox Button Set
        {
            if (right == true) { right = false; } //This section allows the player to either position the ball2 controls for the desired direction.
            else if (right == false) { right = true; }
            //NOTE: USE THE AXIS FOR D-PADS AND ANALOG STICKS!!! IF YOU THINK THAT I'M NORMALLY USING THE GETBUTTON PLEASE GET THE PROBLEM CHECKED OUT BY A PROFESSIONAL!!!
            ball_2_offense_timer = ball_offense_time_limit; //Turn Ball2 Offense Timer Back On
        }

        if (Input.GetAxis(Xbox_Vertical_LS_P4) < -dead_space_for_Thumbsticks || //Push Left Thumbstick Down
            Input.GetAxis(Xbox_Horizontal_RS_P4) > dead_space_for_Thumbsticks || //Push Right Thumbstick Right. (The Vertical Input for the right thumb sticks has a weird issue with the middle finger (M) button on the game map so it has been changed to Xbox_Horizontal_RS_P1)
            Input.GetAxis(Xbox_Vertical_Dpad_P4) < -dead_space_for_Dpad && Input.GetAxis(Xbox_Horizontal_Dpad_P4) == 0 || //Push Down On Xbox D-Pad
            Input.GetButtonDown(Xbox_A_Button_P4) || //Push A On Xbox Button Set
            Input.GetButtonDown(Xbox_B_Button_P4)) //Push B On Xbox Button Set
        {
            ball_2_vertical = true;
            ball_2_offense_timer = ball_offense_time_limit; //Turn Ball2 Offense Timer Back On
        }

        if (Input.GetButtonDown(Xbox_Clicked_LS_P4) ||            //Pushed In Left Thumbstick Simple Boom On Xbox Button Set
            Input.GetButtonDown(Xbox_Clicked_RS_P4) ||            //Pushed In Right Thumbstick Simple Boom On Xbox Button Set
            Input.GetAxis(Xbox_Vertical_Dpad_P4) > dead_space_for_Dpad && Input.GetAxis(Xbox_Horizontal_Dpad_P4) < -dead_space_for_Dpad || //Up And Left On The Xbox D-Pad
            Input.GetAxis(Xbox_Vertical_Dpad_P4) > dead_space_for_Dpad && Input.GetAxis(Xbox_Horizontal_Dpad_P4) > dead_space_for_Dpad || //Up And Right On The Xbox D-Pad
            Input.GetAxis(Xbox_Vertical_Dpad_P4) < -dead_space_for_Dpad && Input.GetAxis(Xbox_Horizontal_Dpad_P4) < -dead_space_for_Dpad || //Down And Left On The XBoz D-Pad
            Input.GetAxis(Xbox_Vertical_Dpad_P4) < -dead_space_for_Dpad && Input.GetAxis(Xbox_Horizontal_Dpad_P4) > dead_space_for_Dpad || //Down And Right On The Xbox D-Pad
            Input.GetAxis(Xbox_RT_P4) > dead_space_for_Triggers) //Right Trigger Simple Boom On Xbox Button Set
        {
            ball_2_spedup = true; //The Simple Boom Option That When On Will Make The Ball Move Twice The Speed.
            ball_2_offense_timer = ball_offense_time_limit; //Turn Ball2 Offense Timer Back On
        }

        if (Input.GetAxis(Xbox_Vertical_RS_P4) > dead_space_for_Thumbsticks ||  //Push Right ThumbStick Up Horizontal Boom On Xbox Button Set
            Input.GetAxis(Xbox_LT_P4) > dead_space_for_Triggers) //Left Trigger Horizontal Boom On Xbox Button Set
        {
            ball_2_spedup = true; //The Simple Boom Option That When On Will Make The Ball Move Twice The Speed.
            if (right == true) { right = false; } //The Horizontal Boom is Reversed Ball2's Direction.
            else if (right == false) { right = true; } //Both Booms Together Will Force The Ball To Go In The Opposite Direction And Move Faster.
            ball_2_offense_timer = ball_offense_time_limit; //Turn Ball2 Offense Timer Back On
        }

        if (Input.GetAxis(Xbox_Vertical_RS_P4) < -dead_space_for_Thumbsticks ||  //Push Right ThumbStick Down Vertical Boom On Xbox Button Set
            Input.GetButtonDown(Xbox_LB_Button_P4)) //Left Bumper Vertical Boom On Xbox Button Set
        {
            ball_2_spedup = true; //The Simple Boom Option That When On Will Make The Ball Move Twice The Speed.
            ball_2_vertical = true; //The Vertical Boom is Ball2's Direction as Vertical.
            //Both Booms Together Will Force The Ball To Go In The Opposite Direction And Move Faster.
            ball_2_offense_timer = ball_offense_time_limit; //Turn Ball2 Offense Timer Back On
        }

        if (ball_2_offense_timer < ball_offense_time_limit) 
        {
            ball_2_offense_timer++;  //Increase Ball2 Offense Timer By One Each Time Until It Reaches Ball2 Offense Timer Limit
        }
    }

    private void Paddle4TeamGameModeControlsForBall1AndP1()
    {
        if (Input.GetAxis(Keyboard_Horizontal) < -dead_space_for_Keyboard_Keys || //Push Left On Keyboard D-Pad
            Input.GetAxis(Xbox_Horizontal_LS_P1) < -dead_space_for_Thumbsticks || //Push Left Thumbstick Left
            Input.GetAxis(Xbox_Horizontal_RS_P1) < -dead_space_for_Thumbsticks || //Push Right Thumbstick Left
            Input.GetAxis(Xbox_Horizontal_Dpad_P1) < -dead_space_for_Dpad && Input.GetAxis(Xbox_Vertical_Dpad_P1) == 0 || //Push Left On Xbox D-Pad
            Input.GetButtonDown(Xbox_X_Button_P1) || //Push X On Xbox Button Set
            Input.GetButtonDown(Xbox_Y_Button_P1)) //Push Y On Xbox Button Set
        {
            if (up == false) { up = true; } //This section allows the player to either position the ball1 controls for the desired direction. 
            else if (up == true) { up = false; }
            //NOTE: USE THE AXIS FOR D-PADS AND ANALOG STICKS!!! IF YOU THINK THAT I'M NORMALLY USING THE GETBUTTON PLEASE GET THE PROBLEM CHECKED OUT BY A PROFESSIONAL!!!
            ball_1_offense_timer = ball_offense_time_limit; //Turn Ball1 Offense Timer Back On
        }

        if (Input.GetAxis(Keyboard_Horizontal) > dead_space_for_Keyboard_Keys || //Push Right On Keyboard D-Pad
            Input.GetAxis(Xbox_Horizontal_LS_P1) > dead_space_for_Thumbsticks || //Push Left Thumbstick Right
            Input.GetAxis(Xbox_Horizontal_RS_P1) > dead_space_for_Thumbsticks || //Push Right Thumbstick Right
            Input.GetAxis(Xbox_Horizontal_Dpad_P1) > dead_space_for_Dpad && Input.GetAxis(Xbox_Vertical_Dpad_P1) == 0 || //Push Right On Xbox D-Pad
            Input.GetButtonDown(Xbox_A_Button_P1) || //Push A On Xbox Button Set
            Input.GetButtonDown(Xbox_B_Button_P1)) //Push B On Xbox Button Set
        {
            ball_1_horizontal = true;
            ball_1_offense_timer = ball_offense_time_limit; //Turn Ball1 Offense Timer Back On
        }

        if (Input.GetButtonDown(Keyboard_Right_Shift_Key)     || //Right Shift Simple Boom On Keyboard
            Input.GetButtonDown(Keyboard_S_Key)               || //S Key Simple Boom On Keyboard
            Input.GetButtonDown(Xbox_Clicked_LS_P1) ||            //Pushed In Left Thumbstick Simple Boom On Xbox Button Set
            Input.GetButtonDown(Xbox_Clicked_RS_P1) ||            //Pushed In Right Thumbstick Simple Boom On Xbox Button Set
            Input.GetAxis(Xbox_Vertical_Dpad_P1) > dead_space_for_Dpad && Input.GetAxis(Xbox_Horizontal_Dpad_P1) < -dead_space_for_Dpad || //Up And Left On The Xbox D-Pad
            Input.GetAxis(Xbox_Vertical_Dpad_P1) > dead_space_for_Dpad && Input.GetAxis(Xbox_Horizontal_Dpad_P1) > dead_space_for_Dpad || //Up And Right On The Xbox D-Pad
            Input.GetAxis(Xbox_Vertical_Dpad_P1) < -dead_space_for_Dpad && Input.GetAxis(Xbox_Horizontal_Dpad_P1) < -dead_space_for_Dpad || //Down And Left On The XBoz D-Pad
            Input.GetAxis(Xbox_Vertical_Dpad_P1) < -dead_space_for_Dpad && Input.GetAxis(Xbox_Horizontal_Dpad_P1) > dead_space_for_Dpad || //Down And Right On The Xbox D-Pad
            Input.GetAxis(Xbox_RT_P1) > dead_space_for_Triggers) //Right Trigger Simple Boom On Xbox Button Set
        {
            ball_1_spedup = true; //The Simple Boom Option That When On Will Make The Ball Move Twice The Speed.
            ball_1_offense_timer = ball_offense_time_limit; //Turn Ball1 Offense Timer Back On
        }

        if (Input.GetButtonDown(Keyboard_Right_CTRL_Key)  || //Right CTRL Horizontal Boom On Keyboard
            Input.GetButtonDown(Keyboard_A_Key)           || //A Key Horizontal Boom On Keyboard
            Input.GetAxis(Xbox_Vertical_RS_P1) > dead_space_for_Thumbsticks ||  //Push Right ThumbStick Up Horizontal Boom On Xbox Button Set
            Input.GetAxis(Xbox_LT_P1) > dead_space_for_Triggers) //Left Trigger Horizontal Boom On Xbox Button Set
        {
            ball_1_spedup = true; //The Simple Boom Option That When On Will Make The Ball Move Twice The Speed.
            if (up == true) { up = false; } //The Horizontal Boom is Reversed Ball1's Direction.
            else if (up == false) { up = true; } //Both Booms Together Will Force The Ball To Go In The Opposite Direction And Move Faster.
            ball_1_offense_timer = ball_offense_time_limit; //Turn Ball1 Offense Timer Back On
        }

        if (Input.GetButtonDown(Keyboard_INS_Key)          ||  //INS Key Vertical Boom On Keyboard
            Input.GetButtonDown(Keyboard_Num_Pad_0_Key)    ||  //0 On The Num Pad Vertical Boom On Keyboard
            Input.GetButtonDown(Keyboard_D_Key)            ||  //D Key Vertical Boom On Keyboard
            Input.GetAxis(Xbox_Vertical_RS_P1) < -dead_space_for_Thumbsticks ||  //Push Right ThumbStick Down Vertical Boom On Xbox Button Set
            Input.GetButtonDown(Xbox_LB_Button_P1)) //Left Bumper Vertical Boom On Xbox Button Set
        {
            ball_1_spedup = true; //The Simple Boom Option That When On Will Make The Ball Move Twice The Speed.
            ball_1_horizontal = true; //This Boom Sets Ball1's Direction as Horizontal.
            //Both Booms Together Will Force The Ball To Go In The Opposite Direction And Move Faster.
            ball_1_offense_timer = ball_offense_time_limit; //Turn Ball1 Offense Timer Back On
        }

        if (ball_1_offense_timer < ball_offense_time_limit)
        {
            ball_1_offense_timer++;  //Increase Ball1 Offense Timer By One Each Time Until It Reaches Ball1 Offense Timer Limit
        }
    }
}
