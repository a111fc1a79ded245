/*
 * Handles the moment the two balls meet, and the paddle-control bookkeeping around it, entirely
 * through fields of the shared partial class. CheckForBallCollisions runs at most one of sixteen
 * branches, chosen by the four flags left, up, right and down. That branch plays the collision
 * sound, inverts each flag pair whose two values are equal, clears the balls' horizontal and
 * vertical flags, spreads the sped-up and hit-last flags from one ball to the other, and latches
 * ball_collision.
 * CheckTheHitStatusOfBall1AndOr2 latches ball_1_hit_out or ball_2_hit_out when a ball touches a
 * paddle beyond that paddle's position threshold, gated by the game-mode fields.
 * BallOffenseControlsForThePlayers reads those hit-out flags, the offense timers and the paddle
 * hit-last flags to decide which paddle control methods run.
 */
using UnityEngine;

public partial class Dual_Pong_PC : MonoBehaviour
{
    /// <summary>
    /// There is no loop; the method holds sixteen separate if statements, not an else-if chain,
    /// each naming one of the sixteen combinations of left, up, right and down. Every condition
    /// ends with ball_collision == false, and every branch ends by setting it true. That is what
    /// keeps a later if from also firing after an earlier branch has changed the four flags. Both
    /// balls must be in play. This method never sets ball_collision back to false, so after one
    /// collision no further branch runs until other code clears it.
    /// </summary>
    void CheckForBallCollisions()
    {
        // All four flags are true. Ball1TouchesBall2 is the first operand here and in every branch
        // below, so its full chain runs sixteen times per call of this method, whatever the flags
        // hold. Afterwards all four flags are false, which is the condition of the last branch.
        // Only the ball_collision latch keeps that branch from firing in the same call and setting
        // them back.
        if (Ball1TouchesBall2() && left == true && up == true && right == true && down == true && ball_1_in_play == true && ball_2_in_play == true && ball_collision == false)
        {
            // Each branch points sound5 at soundEffect5 before Play, so the collision sound is
            // soundEffect5 whatever sound5 held before.
            sound5 = null;
            sound5 = soundEffect5;
            sound5.Play();
            left = false;
            up = false;
            right = false;
            down = false;

            // These four steps leave both horizontal flags and both vertical flags false, whatever
            // they were; the if around each only skips a write that would change nothing. In
            // CheckTheHitStatusOfBall1AndOr2, a false horizontal flag is one precondition for
            // latching a hit-out on the x tests, and a false vertical flag is one for the
            // battle-mode y tests.
            if (ball_1_horizontal == true)
            {
                ball_1_horizontal = false;
            }

            if (ball_2_horizontal == true)
            {
                ball_2_horizontal = false;
            }

            if (ball_1_vertical == true)
            {
                ball_1_vertical = false;
            }

            if (ball_2_vertical == true)
            {
                ball_2_vertical = false;
            }

            // Two ifs in sequence make both sped-up flags true if either was. With ball_1_spedup
            // true and ball_2_spedup false, the first sets ball 2; the second then finds both true
            // and does nothing. Neither flag is cleared here, so if neither ball was sped up, both
            // stay that way.
            if (ball_1_spedup == true && ball_2_spedup == false)
            {
                ball_2_spedup = true;
            }

            if (ball_2_spedup == true && ball_1_spedup == false)
            {
                ball_1_spedup = true;
            }

            // Each pair of hit-last flags becomes the OR of its two values, in two steps. If only
            // t1_hit_b2_last is true, the first if does nothing and the second sets
            // t1_hit_b1_last. A true flag is never cleared here, so after a collision both flags
            // of each pair agree.
            if (t1_hit_b1_last == true)
            {
                t1_hit_b2_last = true;
            }
            if (t1_hit_b2_last == true)
            {
                t1_hit_b1_last = true;
            }

            // The same two-step OR for the t2 pair.
            if (t2_hit_b1_last == true)
            {
                t2_hit_b2_last = true;
            }
            if (t2_hit_b2_last == true)
            {
                t2_hit_b1_last = true;
            }

            // The same for the t3 pair.
            if (t3_hit_b1_last == true)
            {
                t3_hit_b2_last = true;
            }
            if (t3_hit_b2_last == true)
            {
                t3_hit_b1_last = true;
            }

            // The same for the t4 pair; within each pair, the order of the two ifs does not change
            // the result.
            if (t4_hit_b1_last == true)
            {
                t4_hit_b2_last = true;
            }
            if (t4_hit_b2_last == true)
            {
                t4_hit_b1_last = true;
            }
            // Set after all other updates. With it true, none of the fifteen remaining conditions
            // can pass, even the one that matches the flags as just rewritten.
            ball_collision = true;
        }
        // Left is false and the others are true, so only up and down are equal, and only they
        // flip. The result, with left, up and down false and right true, is the combination a
        // later branch tests. The latch keeps that branch from running in the same call and
        // flipping up and down back to true.
        if (Ball1TouchesBall2() && left == false && up == true && right == true && down == true && ball_1_in_play == true && ball_2_in_play == true && ball_collision == false)
        {
            sound5 = null;
            sound5 = soundEffect5;
            sound5.Play();
            up = false;
            down = false;
            if (ball_1_horizontal == true)
            {
                ball_1_horizontal = false;
            }

            if (ball_2_horizontal == true)
            {
                ball_2_horizontal = false;
            }

            if (ball_1_vertical == true)
            {
                ball_1_vertical = false;
            }

            if (ball_2_vertical == true)
            {
                ball_2_vertical = false;
            }

            if (ball_1_spedup == true && ball_2_spedup == false)
            {
                ball_2_spedup = true;
            }

            if (ball_2_spedup == true && ball_1_spedup == false)
            {
                ball_1_spedup = true;
            }

            if (t1_hit_b1_last == true)
            {
                t1_hit_b2_last = true;
            }
            if (t1_hit_b2_last == true)
            {
                t1_hit_b1_last = true;
            }

            if (t2_hit_b1_last == true)
            {
                t2_hit_b2_last = true;
            }
            if (t2_hit_b2_last == true)
            {
                t2_hit_b1_last = true;
            }

            if (t3_hit_b1_last == true)
            {
                t3_hit_b2_last = true;
            }
            if (t3_hit_b2_last == true)
            {
                t3_hit_b1_last = true;
            }

            if (t4_hit_b1_last == true)
            {
                t4_hit_b2_last = true;
            }
            if (t4_hit_b2_last == true)
            {
                t4_hit_b1_last = true;
            }
            ball_collision = true;
        }
        // Up is false and the others are true. Left and right flip, leaving only down true.
        if (Ball1TouchesBall2() && left == true && up == false && right == true && down == true && ball_1_in_play == true && ball_2_in_play == true && ball_collision == false)
        {
            sound5 = null;
            sound5 = soundEffect5;
            sound5.Play();
            left = false;
            right = false;
            if (ball_1_horizontal == true)
            {
                ball_1_horizontal = false;
            }

            if (ball_2_horizontal == true)
            {
                ball_2_horizontal = false;
            }

            if (ball_1_vertical == true)
            {
                ball_1_vertical = false;
            }

            if (ball_2_vertical == true)
            {
                ball_2_vertical = false;
            }

            if (ball_1_spedup == true && ball_2_spedup == false)
            {
                ball_2_spedup = true;
            }

            if (ball_2_spedup == true && ball_1_spedup == false)
            {
                ball_1_spedup = true;
            }

            if (t1_hit_b1_last == true)
            {
                t1_hit_b2_last = true;
            }
            if (t1_hit_b2_last == true)
            {
                t1_hit_b1_last = true;
            }

            if (t2_hit_b1_last == true)
            {
                t2_hit_b2_last = true;
            }
            if (t2_hit_b2_last == true)
            {
                t2_hit_b1_last = true;
            }

            if (t3_hit_b1_last == true)
            {
                t3_hit_b2_last = true;
            }
            if (t3_hit_b2_last == true)
            {
                t3_hit_b1_last = true;
            }

            if (t4_hit_b1_last == true)
            {
                t4_hit_b2_last = true;
            }
            if (t4_hit_b2_last == true)
            {
                t4_hit_b1_last = true;
            }
            ball_collision = true;
        }
        // Right is false and the others are true. Up and down flip, leaving only left true.
        if (Ball1TouchesBall2() && left == true && up == true && right == false && down == true && ball_1_in_play == true && ball_2_in_play == true && ball_collision == false)
        {
            sound5 = null;
            sound5 = soundEffect5;
            sound5.Play();
            up = false;
            down = false;
            if (ball_1_horizontal == true)
            {
                ball_1_horizontal = false;
            }

            if (ball_2_horizontal == true)
            {
                ball_2_horizontal = false;
            }

            if (ball_1_vertical == true)
            {
                ball_1_vertical = false;
            }

            if (ball_2_vertical == true)
            {
                ball_2_vertical = false;
            }

            if (ball_1_spedup == true && ball_2_spedup == false)
            {
                ball_2_spedup = true;
            }

            if (ball_2_spedup == true && ball_1_spedup == false)
            {
                ball_1_spedup = true;
            }

            if (t1_hit_b1_last == true)
            {
                t1_hit_b2_last = true;
            }
            if (t1_hit_b2_last == true)
            {
                t1_hit_b1_last = true;
            }

            if (t2_hit_b1_last == true)
            {
                t2_hit_b2_last = true;
            }
            if (t2_hit_b2_last == true)
            {
                t2_hit_b1_last = true;
            }

            if (t3_hit_b1_last == true)
            {
                t3_hit_b2_last = true;
            }
            if (t3_hit_b2_last == true)
            {
                t3_hit_b1_last = true;
            }

            if (t4_hit_b1_last == true)
            {
                t4_hit_b2_last = true;
            }
            if (t4_hit_b2_last == true)
            {
                t4_hit_b1_last = true;
            }
            ball_collision = true;
        }
        // Down is false and the others are true. Left and right flip, leaving only up true.
        if (Ball1TouchesBall2() && left == true && up == true && right == true && down == false && ball_1_in_play == true && ball_2_in_play == true && ball_collision == false)
        {
            sound5 = null;
            sound5 = soundEffect5;
            sound5.Play();
            left = false;
            right = false;
            if (ball_1_horizontal == true)
            {
                ball_1_horizontal = false;
            }

            if (ball_2_horizontal == true)
            {
                ball_2_horizontal = false;
            }

            if (ball_1_vertical == true)
            {
                ball_1_vertical = false;
            }

            if (ball_2_vertical == true)
            {
                ball_2_vertical = false;
            }

            if (ball_1_spedup == true && ball_2_spedup == false)
            {
                ball_2_spedup = true;
            }

            if (ball_2_spedup == true && ball_1_spedup == false)
            {
                ball_1_spedup = true;
            }

            if (t1_hit_b1_last == true)
            {
                t1_hit_b2_last = true;
            }
            if (t1_hit_b2_last == true)
            {
                t1_hit_b1_last = true;
            }

            if (t2_hit_b1_last == true)
            {
                t2_hit_b2_last = true;
            }
            if (t2_hit_b2_last == true)
            {
                t2_hit_b1_last = true;
            }

            if (t3_hit_b1_last == true)
            {
                t3_hit_b2_last = true;
            }
            if (t3_hit_b2_last == true)
            {
                t3_hit_b1_last = true;
            }

            if (t4_hit_b1_last == true)
            {
                t4_hit_b2_last = true;
            }
            if (t4_hit_b2_last == true)
            {
                t4_hit_b1_last = true;
            }
            ball_collision = true;
        }
        // Left and up are false, right and down are true. Neither pair is equal, so no direction
        // flag changes. The branch still plays the sound and does all the other bookkeeping.
        if (Ball1TouchesBall2() && left == false && up == false && right == true && down == true && ball_1_in_play == true && ball_2_in_play == true && ball_collision == false)
        {
            sound5 = null;
            sound5 = soundEffect5;
            sound5.Play();
            if (ball_1_horizontal == true)
            {
                ball_1_horizontal = false;
            }

            if (ball_2_horizontal == true)
            {
                ball_2_horizontal = false;
            }

            if (ball_1_vertical == true)
            {
                ball_1_vertical = false;
            }

            if (ball_2_vertical == true)
            {
                ball_2_vertical = false;
            }

            if (ball_1_spedup == true && ball_2_spedup == false)
            {
                ball_2_spedup = true;
            }

            if (ball_2_spedup == true && ball_1_spedup == false)
            {
                ball_1_spedup = true;
            }

            if (t1_hit_b1_last == true)
            {
                t1_hit_b2_last = true;
            }
            if (t1_hit_b2_last == true)
            {
                t1_hit_b1_last = true;
            }

            if (t2_hit_b1_last == true)
            {
                t2_hit_b2_last = true;
            }
            if (t2_hit_b2_last == true)
            {
                t2_hit_b1_last = true;
            }

            if (t3_hit_b1_last == true)
            {
                t3_hit_b2_last = true;
            }
            if (t3_hit_b2_last == true)
            {
                t3_hit_b1_last = true;
            }

            if (t4_hit_b1_last == true)
            {
                t4_hit_b2_last = true;
            }
            if (t4_hit_b2_last == true)
            {
                t4_hit_b1_last = true;
            }
            ball_collision = true;
        }
        // Left and right are false, up and down are true. Both pairs are equal, so all four flip:
        // left and right become true, up and down false. That is the combination tested by a later
        // branch, which would flip them back if ball_collision were not already set.
        if (Ball1TouchesBall2() && left == false && up == true && right == false && down == true && ball_1_in_play == true && ball_2_in_play == true && ball_collision == false)
        {
            sound5 = null;
            sound5 = soundEffect5;
            sound5.Play();
            left = true;
            up = false;
            right = true;
            down = false;
            if (ball_1_horizontal == true)
            {
                ball_1_horizontal = false;
            }

            if (ball_2_horizontal == true)
            {
                ball_2_horizontal = false;
            }

            if (ball_1_vertical == true)
            {
                ball_1_vertical = false;
            }

            if (ball_2_vertical == true)
            {
                ball_2_vertical = false;
            }

            if (ball_1_spedup == true && ball_2_spedup == false)
            {
                ball_2_spedup = true;
            }

            if (ball_2_spedup == true && ball_1_spedup == false)
            {
                ball_1_spedup = true;
            }

            if (t1_hit_b1_last == true)
            {
                t1_hit_b2_last = true;
            }
            if (t1_hit_b2_last == true)
            {
                t1_hit_b1_last = true;
            }

            if (t2_hit_b1_last == true)
            {
                t2_hit_b2_last = true;
            }
            if (t2_hit_b2_last == true)
            {
                t2_hit_b1_last = true;
            }

            if (t3_hit_b1_last == true)
            {
                t3_hit_b2_last = true;
            }
            if (t3_hit_b2_last == true)
            {
                t3_hit_b1_last = true;
            }

            if (t4_hit_b1_last == true)
            {
                t4_hit_b2_last = true;
            }
            if (t4_hit_b2_last == true)
            {
                t4_hit_b1_last = true;
            }
            ball_collision = true;
        }
        // Left and down are false, up and right are true. No pair is equal, and the direction
        // flags stay as they are.
        if (Ball1TouchesBall2() && left == false && up == true && right == true && down == false && ball_1_in_play == true && ball_2_in_play == true && ball_collision == false)
        {
            sound5 = null;
            sound5 = soundEffect5;
            sound5.Play();
            if (ball_1_horizontal == true)
            {
                ball_1_horizontal = false;
            }

            if (ball_2_horizontal == true)
            {
                ball_2_horizontal = false;
            }

            if (ball_1_vertical == true)
            {
                ball_1_vertical = false;
            }

            if (ball_2_vertical == true)
            {
                ball_2_vertical = false;
            }

            if (ball_1_spedup == true && ball_2_spedup == false)
            {
                ball_2_spedup = true;
            }

            if (ball_2_spedup == true && ball_1_spedup == false)
            {
                ball_1_spedup = true;
            }

            if (t1_hit_b1_last == true)
            {
                t1_hit_b2_last = true;
            }
            if (t1_hit_b2_last == true)
            {
                t1_hit_b1_last = true;
            }

            if (t2_hit_b1_last == true)
            {
                t2_hit_b2_last = true;
            }
            if (t2_hit_b2_last == true)
            {
                t2_hit_b1_last = true;
            }

            if (t3_hit_b1_last == true)
            {
                t3_hit_b2_last = true;
            }
            if (t3_hit_b2_last == true)
            {
                t3_hit_b1_last = true;
            }

            if (t4_hit_b1_last == true)
            {
                t4_hit_b2_last = true;
            }
            if (t4_hit_b2_last == true)
            {
                t4_hit_b1_last = true;
            }
            ball_collision = true;
        }
        // Up and right are false, left and down are true. Again no pair is equal, so there is no
        // direction change.
        if (Ball1TouchesBall2() && left == true && up == false && right == false && down == true && ball_1_in_play == true && ball_2_in_play == true && ball_collision == false)
        {
            sound5 = null;
            sound5 = soundEffect5;
            sound5.Play();
            if (ball_1_horizontal == true)
            {
                ball_1_horizontal = false;
            }

            if (ball_2_horizontal == true)
            {
                ball_2_horizontal = false;
            }

            if (ball_1_vertical == true)
            {
                ball_1_vertical = false;
            }

            if (ball_2_vertical == true)
            {
                ball_2_vertical = false;
            }

            if (ball_1_spedup == true && ball_2_spedup == false)
            {
                ball_2_spedup = true;
            }

            if (ball_2_spedup == true && ball_1_spedup == false)
            {
                ball_1_spedup = true;
            }

            if (t1_hit_b1_last == true)
            {
                t1_hit_b2_last = true;
            }
            if (t1_hit_b2_last == true)
            {
                t1_hit_b1_last = true;
            }

            if (t2_hit_b1_last == true)
            {
                t2_hit_b2_last = true;
            }
            if (t2_hit_b2_last == true)
            {
                t2_hit_b1_last = true;
            }

            if (t3_hit_b1_last == true)
            {
                t3_hit_b2_last = true;
            }
            if (t3_hit_b2_last == true)
            {
                t3_hit_b1_last = true;
            }

            if (t4_hit_b1_last == true)
            {
                t4_hit_b2_last = true;
            }
            if (t4_hit_b2_last == true)
            {
                t4_hit_b1_last = true;
            }
            ball_collision = true;
        }
        // Up and down are false, left and right are true. Both pairs flip, so up and down become
        // true and left and right false.
        if (Ball1TouchesBall2() && left == true && up == false && right == true && down == false && ball_1_in_play == true && ball_2_in_play == true && ball_collision == false)
        {
            sound5 = null;
            sound5 = soundEffect5;
            sound5.Play();
            left = false;
            up = true;
            right = false;
            down = true;
            if (ball_1_horizontal == true)
            {
                ball_1_horizontal = false;
            }

            if (ball_2_horizontal == true)
            {
                ball_2_horizontal = false;
            }

            if (ball_1_vertical == true)
            {
                ball_1_vertical = false;
            }

            if (ball_2_vertical == true)
            {
                ball_2_vertical = false;
            }

            if (ball_1_spedup == true && ball_2_spedup == false)
            {
                ball_2_spedup = true;
            }

            if (ball_2_spedup == true && ball_1_spedup == false)
            {
                ball_1_spedup = true;
            }

            if (t1_hit_b1_last == true)
            {
                t1_hit_b2_last = true;
            }
            if (t1_hit_b2_last == true)
            {
                t1_hit_b1_last = true;
            }

            if (t2_hit_b1_last == true)
            {
                t2_hit_b2_last = true;
            }
            if (t2_hit_b2_last == true)
            {
                t2_hit_b1_last = true;
            }

            if (t3_hit_b1_last == true)
            {
                t3_hit_b2_last = true;
            }
            if (t3_hit_b2_last == true)
            {
                t3_hit_b1_last = true;
            }

            if (t4_hit_b1_last == true)
            {
                t4_hit_b2_last = true;
            }
            if (t4_hit_b2_last == true)
            {
                t4_hit_b1_last = true;
            }
            ball_collision = true;
        }
        // Right and down are false, left and up are true. No pair is equal, so there is no
        // direction change. This is the last of the four branches that leave the direction flags
        // untouched, all of them cases where left differs from right and up differs from down.
        if (Ball1TouchesBall2() && left == true && up == true && right == false && down == false && ball_1_in_play == true && ball_2_in_play == true && ball_collision == false)
        {
            sound5 = null;
            sound5 = soundEffect5;
            sound5.Play();
            if (ball_1_horizontal == true)
            {
                ball_1_horizontal = false;
            }

            if (ball_2_horizontal == true)
            {
                ball_2_horizontal = false;
            }

            if (ball_1_vertical == true)
            {
                ball_1_vertical = false;
            }

            if (ball_2_vertical == true)
            {
                ball_2_vertical = false;
            }

            if (ball_1_spedup == true && ball_2_spedup == false)
            {
                ball_2_spedup = true;
            }

            if (ball_2_spedup == true && ball_1_spedup == false)
            {
                ball_1_spedup = true;
            }

            if (t1_hit_b1_last == true)
            {
                t1_hit_b2_last = true;
            }
            if (t1_hit_b2_last == true)
            {
                t1_hit_b1_last = true;
            }

            if (t2_hit_b1_last == true)
            {
                t2_hit_b2_last = true;
            }
            if (t2_hit_b2_last == true)
            {
                t2_hit_b1_last = true;
            }

            if (t3_hit_b1_last == true)
            {
                t3_hit_b2_last = true;
            }
            if (t3_hit_b2_last == true)
            {
                t3_hit_b1_last = true;
            }

            if (t4_hit_b1_last == true)
            {
                t4_hit_b2_last = true;
            }
            if (t4_hit_b2_last == true)
            {
                t4_hit_b1_last = true;
            }
            ball_collision = true;
        }
        // Only down is true. Left and right are equal (both false) and flip to true. Up and down
        // differ and stay as they are, so three flags end true and up stays false.
        if (Ball1TouchesBall2() && left == false && up == false && right == false && down == true && ball_1_in_play == true && ball_2_in_play == true && ball_collision == false)
        {
            sound5 = null;
            sound5 = soundEffect5;
            sound5.Play();
            left = true;
            right = true;
            if (ball_1_horizontal == true)
            {
                ball_1_horizontal = false;
            }

            if (ball_2_horizontal == true)
            {
                ball_2_horizontal = false;
            }

            if (ball_1_vertical == true)
            {
                ball_1_vertical = false;
            }

            if (ball_2_vertical == true)
            {
                ball_2_vertical = false;
            }

            if (ball_1_spedup == true && ball_2_spedup == false)
            {
                ball_2_spedup = true;
            }

            if (ball_2_spedup == true && ball_1_spedup == false)
            {
                ball_1_spedup = true;
            }

            if (t1_hit_b1_last == true)
            {
                t1_hit_b2_last = true;
            }
            if (t1_hit_b2_last == true)
            {
                t1_hit_b1_last = true;
            }

            if (t2_hit_b1_last == true)
            {
                t2_hit_b2_last = true;
            }
            if (t2_hit_b2_last == true)
            {
                t2_hit_b1_last = true;
            }

            if (t3_hit_b1_last == true)
            {
                t3_hit_b2_last = true;
            }
            if (t3_hit_b2_last == true)
            {
                t3_hit_b1_last = true;
            }

            if (t4_hit_b1_last == true)
            {
                t4_hit_b2_last = true;
            }
            if (t4_hit_b2_last == true)
            {
                t4_hit_b1_last = true;
            }
            ball_collision = true;
        }
        // Only right is true. Up and down are both false and flip to true, leaving left as the
        // only false flag.
        if (Ball1TouchesBall2() && left == false && up == false && right == true && down == false && ball_1_in_play == true && ball_2_in_play == true && ball_collision == false)
        {
            sound5 = null;
            sound5 = soundEffect5;
            sound5.Play();
            up = true;
            down = true;
            if (ball_1_horizontal == true)
            {
                ball_1_horizontal = false;
            }

            if (ball_2_horizontal == true)
            {
                ball_2_horizontal = false;
            }

            if (ball_1_vertical == true)
            {
                ball_1_vertical = false;
            }

            if (ball_2_vertical == true)
            {
                ball_2_vertical = false;
            }

            if (ball_1_spedup == true && ball_2_spedup == false)
            {
                ball_2_spedup = true;
            }

            if (ball_2_spedup == true && ball_1_spedup == false)
            {
                ball_1_spedup = true;
            }

            if (t1_hit_b1_last == true)
            {
                t1_hit_b2_last = true;
            }
            if (t1_hit_b2_last == true)
            {
                t1_hit_b1_last = true;
            }

            if (t2_hit_b1_last == true)
            {
                t2_hit_b2_last = true;
            }
            if (t2_hit_b2_last == true)
            {
                t2_hit_b1_last = true;
            }

            if (t3_hit_b1_last == true)
            {
                t3_hit_b2_last = true;
            }
            if (t3_hit_b2_last == true)
            {
                t3_hit_b1_last = true;
            }

            if (t4_hit_b1_last == true)
            {
                t4_hit_b2_last = true;
            }
            if (t4_hit_b2_last == true)
            {
                t4_hit_b1_last = true;
            }
            ball_collision = true;
        }
        // Only left is true. Up and down flip to true, leaving right as the only false flag.
        if (Ball1TouchesBall2() && left == true && up == false && right == false && down == false && ball_1_in_play == true && ball_2_in_play == true && ball_collision == false)
        {
            sound5 = null;
            sound5 = soundEffect5;
            sound5.Play();
            up = true;
            down = true;
            if (ball_1_horizontal == true)
            {
                ball_1_horizontal = false;
            }

            if (ball_2_horizontal == true)
            {
                ball_2_horizontal = false;
            }

            if (ball_1_vertical == true)
            {
                ball_1_vertical = false;
            }

            if (ball_2_vertical == true)
            {
                ball_2_vertical = false;
            }

            if (ball_1_spedup == true && ball_2_spedup == false)
            {
                ball_2_spedup = true;
            }

            if (ball_2_spedup == true && ball_1_spedup == false)
            {
                ball_1_spedup = true;
            }

            if (t1_hit_b1_last == true)
            {
                t1_hit_b2_last = true;
            }
            if (t1_hit_b2_last == true)
            {
                t1_hit_b1_last = true;
            }

            if (t2_hit_b1_last == true)
            {
                t2_hit_b2_last = true;
            }
            if (t2_hit_b2_last == true)
            {
                t2_hit_b1_last = true;
            }

            if (t3_hit_b1_last == true)
            {
                t3_hit_b2_last = true;
            }
            if (t3_hit_b2_last == true)
            {
                t3_hit_b1_last = true;
            }

            if (t4_hit_b1_last == true)
            {
                t4_hit_b2_last = true;
            }
            if (t4_hit_b2_last == true)
            {
                t4_hit_b1_last = true;
            }
            ball_collision = true;
        }
        // Only up is true. Left and right flip to true, leaving down as the only false flag.
        if (Ball1TouchesBall2() && left == false && up == true && right == false && down == false && ball_1_in_play == true && ball_2_in_play == true && ball_collision == false)
        {
            sound5 = null;
            sound5 = soundEffect5;
            sound5.Play();
            left = true;
            right = true;
            if (ball_1_horizontal == true)
            {
                ball_1_horizontal = false;
            }

            if (ball_2_horizontal == true)
            {
                ball_2_horizontal = false;
            }

            if (ball_1_vertical == true)
            {
                ball_1_vertical = false;
            }

            if (ball_2_vertical == true)
            {
                ball_2_vertical = false;
            }

            if (ball_1_spedup == true && ball_2_spedup == false)
            {
                ball_2_spedup = true;
            }

            if (ball_2_spedup == true && ball_1_spedup == false)
            {
                ball_1_spedup = true;
            }

            if (t1_hit_b1_last == true)
            {
                t1_hit_b2_last = true;
            }
            if (t1_hit_b2_last == true)
            {
                t1_hit_b1_last = true;
            }

            if (t2_hit_b1_last == true)
            {
                t2_hit_b2_last = true;
            }
            if (t2_hit_b2_last == true)
            {
                t2_hit_b1_last = true;
            }

            if (t3_hit_b1_last == true)
            {
                t3_hit_b2_last = true;
            }
            if (t3_hit_b2_last == true)
            {
                t3_hit_b1_last = true;
            }

            if (t4_hit_b1_last == true)
            {
                t4_hit_b2_last = true;
            }
            if (t4_hit_b2_last == true)
            {
                t4_hit_b1_last = true;
            }
            ball_collision = true;
        }
        // All four flags are false. Both pairs flip and all four end true, the reverse of the
        // first branch.
        if (Ball1TouchesBall2() && left == false && up == false && right == false && down == false && ball_1_in_play == true && ball_2_in_play == true && ball_collision == false)
        {
            sound5 = null;
            sound5 = soundEffect5;
            sound5.Play();
            left = true;
            up = true;
            right = true;
            down = true;
            if (ball_1_horizontal == true)
            {
                ball_1_horizontal = false;
            }

            if (ball_2_horizontal == true)
            {
                ball_2_horizontal = false;
            }

            if (ball_1_vertical == true)
            {
                ball_1_vertical = false;
            }

            if (ball_2_vertical == true)
            {
                ball_2_vertical = false;
            }

            if (ball_1_spedup == true && ball_2_spedup == false)
            {
                ball_2_spedup = true;
            }

            if (ball_2_spedup == true && ball_1_spedup == false)
            {
                ball_1_spedup = true;
            }

            if (t1_hit_b1_last == true)
            {
                t1_hit_b2_last = true;
            }
            if (t1_hit_b2_last == true)
            {
                t1_hit_b1_last = true;
            }

            if (t2_hit_b1_last == true)
            {
                t2_hit_b2_last = true;
            }
            if (t2_hit_b2_last == true)
            {
                t2_hit_b1_last = true;
            }

            if (t3_hit_b1_last == true)
            {
                t3_hit_b2_last = true;
            }
            if (t3_hit_b2_last == true)
            {
                t3_hit_b1_last = true;
            }

            if (t4_hit_b1_last == true)
            {
                t4_hit_b2_last = true;
            }
            if (t4_hit_b2_last == true)
            {
                t4_hit_b1_last = true;
            }
            ball_collision = true;
        }
        
    }
    /// <summary>
    /// Latches the per-ball hit-out flags, and only ever sets them to true, so a flag stays true
    /// until other code clears it. Each of the twelve ifs starts with its ball's hit_out == false.
    /// Once that flag is set, the rest of the condition short-circuits, and no further touch test
    /// runs for that ball. Paddles 1 and 2 are only tested along x. Paddles 3 and 4 are tested
    /// along x when team_gm is 1 and along y when battle_gm is 1. For ball 1 the direction test
    /// reads left (x) or up (y); for ball 2 it reads right or down.
    /// </summary>
    void CheckTheHitStatusOfBall1AndOr2()
    {
        // Besides contact, ball 1 must not be flagged horizontal, left must be true, and
        // Ball1XPosition + 22 must not exceed Paddle1XPosition + 11, so the ball's x is at least
        // 11 below the paddle's. With Paddle1XPosition 40 the limit is x 29: 29 + 22 = 51 passes,
        // while 30 + 22 = 52 does not.
        if (ball_1_hit_out == false && ball_1_horizontal == false && left == true && Ball1TouchesPaddle1() == true && Ball1XPosition + 22f <= Paddle1XPosition + 11f)
        {
            ball_1_hit_out = true;
        }

        // Ball 2 against paddle 1 uses the same limit, x at least 11 below the paddle's. It needs
        // right to be false rather than left true, and only counts while classic_pong_gm is 0. The
        // contact test still runs before that mode check.
        if (ball_2_hit_out == false && ball_2_horizontal == false && right == false && Ball2TouchesPaddle1() == true && Ball2XPosition + 22f <= Paddle1XPosition + 11f && classic_pong_gm == 0)
        {
            ball_2_hit_out = true;
        }

        // Ball 1 on the paddle 2 side: left must be false and the ball's x at least 16 above the
        // paddle's. With Paddle2XPosition 600, that means Ball1XPosition 616 or more; 615 does not
        // latch.
        if (ball_1_hit_out == false && ball_1_horizontal == false && left == false && Ball1TouchesPaddle2() == true && Ball1XPosition >= Paddle2XPosition + 16f)
        {
            ball_1_hit_out = true;
        }

        //Collision with paddle2 for ball_2
        if (ball_2_hit_out == false && ball_2_horizontal == false && right == true && Ball2TouchesPaddle2() == true && Ball2XPosition >= Paddle2XPosition + 16f && classic_pong_gm == 0)
        {
            // Ball 2 at paddle 2 needs right true, the same limit of Paddle2XPosition + 16, and
            // classic_pong_gm 0.
            ball_2_hit_out = true;
        }

        //Collision with paddle3 for ball_1
        if (ball_1_hit_out == false && ball_1_horizontal == false && left == true && Ball1TouchesPaddle3() == true && Ball1XPosition + 22f <= Paddle3XPosition + 11f && team_gm == 1)
        {
            // Team mode only. Paddle 3 is tested along x with paddle 1's rule: left true, and the
            // ball's x at least 11 below the paddle's. So ball 1 can latch from either paddle 1 or
            // paddle 3.
            ball_1_hit_out = true;
        }

        //Collision with paddle3 for ball_2
        if (ball_2_hit_out == false && ball_2_horizontal == false && right == false && Ball2TouchesPaddle3() == true && Ball2XPosition + 22f <= Paddle3XPosition + 11f && team_gm == 1)
        {
            // Ball 2 with paddle 3 in team mode mirrors its paddle 1 test: right false and x at
            // least 11 below Paddle3XPosition. There is no classic_pong_gm gate here.
            ball_2_hit_out = true;
        }

        //Collision with paddle4 for ball_1
        if (ball_1_hit_out == false && ball_1_horizontal == false && left == false && Ball1TouchesPaddle4() == true && Ball1XPosition >= Paddle4XPosition + 16f && team_gm == 1)
        {
            // Team mode, paddle 4 along x with paddle 2's rule: left false and Ball1XPosition at
            // least Paddle4XPosition + 16.
            ball_1_hit_out = true;
        }

        //Collision with paddle4 for ball_2
        if (ball_2_hit_out == false && ball_2_horizontal == false && right == true && Ball2TouchesPaddle4() == true && Ball2XPosition >= Paddle4XPosition + 16f && team_gm == 1)
        {
            // Ball 2 with paddle 4 in team mode needs right true and its x at least 16 above the
            // paddle's.
            ball_2_hit_out = true;
        }


        //Collision with paddle3 for ball_1
        if (ball_1_hit_out == false && ball_1_vertical == false && up == true && Ball1TouchesPaddle3() == true && Ball1YPosition + 22f <= Paddle3YPosition + 11f && battle_gm == 1)
        {
            // Battle mode tests paddles 3 and 4 along y. The vertical flag takes the place of the
            // horizontal one and up takes the place of left, with the same numbers: y at least 11
            // below the paddle's. With Paddle3YPosition 50 the limit is Ball1YPosition 39 (39 + 22
            // = 61 <= 61).
            ball_1_hit_out = true;
        }

        //Collision with paddle3 for ball_2
        if (ball_2_hit_out == false && ball_2_vertical == false && down == false && Ball2TouchesPaddle3() == true && Ball2YPosition + 22f <= Paddle3YPosition + 11f && battle_gm == 1)
        {
            // Ball 2 with paddle 3 in battle mode: down false, ball 2 not vertical, and its y at
            // least 11 below Paddle3YPosition.
            ball_2_hit_out = true;
        }

        //Collision with paddle4 for ball_1
        if (ball_1_hit_out == false && ball_1_vertical == false && up == false && Ball1TouchesPaddle4() == true && Ball1YPosition >= Paddle4YPosition + 16f && battle_gm == 1)
        {
            // Ball 1 with paddle 4 in battle mode: up false and Ball1YPosition at least
            // Paddle4YPosition + 16. With the paddle at y 270, that is 286 or more.
            ball_1_hit_out = true;
        }

        //Collision with paddle4 for ball_2
        if (ball_2_hit_out == false && ball_2_vertical == false && down == true && Ball2TouchesPaddle4() == true && Ball2YPosition >= Paddle4YPosition + 16f && battle_gm == 1)
        {
            // Ball 2 with paddle 4 in battle mode needs down true and its y at least 16 above the
            // paddle's. If team_gm and battle_gm were both 1, paddles 3 and 4 would be tested
            // along both axes in the same call.
            ball_2_hit_out = true;
        }
    }
    /// <summary>
    /// Decides which player control methods run; the five ifs are independent, so several may run
    /// in one call. Every term needs a ball's offense timer strictly below ball_offense_time_limit,
    /// that ball's hit-out flag still false, the paddle's hit-last flag for that ball set, and the
    /// paddle not run by the CPU. A hit-out flag latched by CheckTheHitStatusOfBall1AndOr2
    /// therefore switches these controls off for that ball. The flags read here are the
    /// paddleN_hit_bM_last fields, not the t1 to t4 ones that CheckForBallCollisions spreads
    /// between the balls.
    /// </summary>
    void BallOffenseControlsForThePlayers()
    {
        // Paddle 1 or paddle 2 having hit a ball last is enough, since both lead to the same
        // Paddle1And2Controls. Ball 2 only counts while classic_pong_gm is 0. For example, with a
        // limit of 3, a timer at 2.9 passes and a timer at 3 does not, since the test is strict.
        if (ball_1_offense_timer < ball_offense_time_limit &&
            ball_1_hit_out == false && paddle1_hit_b1_last == true && cpu_is_paddle1 == false ||
            ball_1_offense_timer < ball_offense_time_limit && ball_1_hit_out == false && paddle2_hit_b1_last == true && cpu_is_paddle2 == false ||
            ball_2_offense_timer < ball_offense_time_limit && ball_2_hit_out == false && paddle1_hit_b2_last == true && cpu_is_paddle1 == false && classic_pong_gm == 0 ||
            ball_2_offense_timer < ball_offense_time_limit && ball_2_hit_out == false && paddle2_hit_b2_last == true && cpu_is_paddle2 == false && classic_pong_gm == 0)
        {
            // Runs once per call even when several of the four terms hold.
            Paddle1And2Controls();
        }

        // Paddle 3 in team mode: either ball counts, with the same timer, hit-out and CPU
        // conditions.
        if (ball_1_offense_timer < ball_offense_time_limit &&
            ball_1_hit_out == false && paddle3_hit_b1_last == true && cpu_is_paddle3 == false && team_gm == 1 ||
            ball_2_offense_timer < ball_offense_time_limit && ball_2_hit_out == false && paddle3_hit_b2_last == true && cpu_is_paddle3 == false && team_gm == 1)
        {
            Paddle3TeamGameModeControls();
        }

        // Paddle 3 in battle mode calls a different control method. If team_gm and battle_gm were
        // both 1, both paddle 3 methods would run in the same call.
        if (ball_1_offense_timer < ball_offense_time_limit &&
            ball_1_hit_out == false && paddle3_hit_b1_last == true && cpu_is_paddle3 == false && battle_gm == 1 ||
            ball_2_offense_timer < ball_offense_time_limit && ball_2_hit_out == false && paddle3_hit_b2_last == true && cpu_is_paddle3 == false && battle_gm == 1)
        {
            Paddle3BattleGameModeControls();
        }

        // Paddle 4 in team mode, following the same pattern as paddle 3.
        if (ball_1_offense_timer < ball_offense_time_limit &&
            ball_1_hit_out == false && paddle4_hit_b1_last == true && cpu_is_paddle4 == false && team_gm == 1 ||
            ball_2_offense_timer < ball_offense_time_limit && ball_2_hit_out == false && paddle4_hit_b2_last == true && cpu_is_paddle4 == false && team_gm == 1)
        {
            Paddle4TeamGameModeControls();
        }

        // Paddle 4 in battle mode, with its own control method.
        if (ball_1_offense_timer < ball_offense_time_limit &&
            ball_1_hit_out == false && paddle4_hit_b1_last == true && cpu_is_paddle4 == false && battle_gm == 1 ||
            ball_2_offense_timer < ball_offense_time_limit && ball_2_hit_out == false && paddle4_hit_b2_last == true && cpu_is_paddle4 == false && battle_gm == 1)
        {
            Paddle4BattleGameModeControls();
        }
    }
}
