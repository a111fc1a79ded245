/*
 * Handles the moment the two balls meet, and the paddle-control bookkeeping around it, entirely
 * through fields of the shared partial class. CheckForBallCollisions runs at most one of sixteen
 * branches, chosen by the four flags left, up, right and down. That branch plays the collision
 * sound, inverts one or both flag pairs, clears the balls' horizontal and vertical flags, spreads
 * the sped-up and hit-last flags from one ball to the other, and latches ball_collision.
 * CheckTheHitStatusOfBall1AndOr2 latches ball_1_hit_out or ball_2_hit_out when a ball touches a
 * paddle beyond that paddle's position threshold, gated by the game-mode fields.
 * BallOffenseControlsForThePlayers reads those hit-out flags, the offense timers and the paddle
 * hit-last flags to decide which paddle control methods run.
 */
using UnityEngine;

public partial class Dual_Pong_PC : 
MonoBehaviour
{
    /// <summary>
    /// Every branch needs Ball1TouchesBall2 to report true, both balls in play and ball_collision
    /// still false, and every branch ends by setting ball_collision to true. The branches are plain
    /// ifs tested in sequence, and several rewrite left, up, right and down, so that latch stops a
    /// later branch from matching the new flags in the same call; at most one branch runs until
    /// ball_collision is cleared again. The rule behind all sixteen: the left/right pair is
    /// inverted exactly when left equals right, the up/down pair exactly when up equals down, and a
    /// pair that differs is kept.
    /// </summary>
    void CheckForBallCollisions()
    {
        // All four flags are true, so both pairs are equal and all four become false. In the
        // hit-out checks ball 1 goes with paddle 1 when left is true, while ball 2 goes with
        // paddle 1 when right is false. Equal left and right values therefore put the balls on
        // opposite horizontal courses, and up and down pair the same way with paddle 3.
        if (Ball1TouchesBall2() && left == true && up == true && right == true && down == true && ball_1_in_play == true && ball_2_in_play == true && ball_collision == false)
        {
            sound5 = null;
            sound5 = soundEffect5;
            // Every branch plays soundEffect5 through sound5 before changing any state, so each
            // accepted collision sounds once per latch.
            sound5.Play();
            left = false;
            up = false;
            right = false;
            down = false;

            // Each of these four checks leaves its flag false whatever it held, so after any
            // collision both balls have ball_N_horizontal and ball_N_vertical cleared. The hit-out
            // checks below need these flags false before a paddle contact on that axis counts.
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

            // The two checks run in order and the second sees the result of the first, so the
            // outcome is an OR: if either ball was sped up, both are afterwards, and if neither
            // was, both stay false. Example: ball_1_spedup true and ball_2_spedup false makes the
            // first check set ball_2_spedup, and the second then skips because ball_1_spedup is
            // already true.
            if (ball_1_spedup == true && ball_2_spedup == false)
            {
                ball_2_spedup = true;
            }

            if (ball_2_spedup == true && ball_1_spedup == false)
            {
                ball_1_spedup = true;
            }

            // The same OR merge is applied to each t1 to t4 pair: if either flag of a pair was
            // true, both end true. For example, only t1_hit_b2_last true skips the first check,
            // and the second check sets t1_hit_b1_last. No step here sets any of these flags
            // false, so a collision can add hit-last marks but never remove them.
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
            // Latching after the direction rewrite keeps every remaining condition false for the
            // rest of this call, even though left, up, right and down now hold new values.
            ball_collision = true;
        }
        // Left is false and up, right and down are true. Left differs from right, so the
        // horizontal pair stays; up equals down, so both become false, giving left false, up
        // false, right true, down false.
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
        // Left, right and down are true and up is false. Left equals right, so both go false; up
        // differs from down and stays, giving false, false, false, true.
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
        // Left, up and down are true and right is false. Up equals down, so both go false while
        // left and right stay, giving true, false, false, false.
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
        // Left, up and right are true and down is false. Left equals right, so both go false,
        // giving false, true, false, false.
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
            // Without this latch, the flags just written (false, true, false, false) would match
            // the later branch for that exact state in this same call. That branch would set left
            // and right back to true and undo the turn.
            ball_collision = true;
        }
        // Left and up are false and right and down are true. Neither pair is equal, so no
        // direction flag changes. The branch still plays the sound, clears the axis flags, merges
        // the sped-up and hit-last flags and latches ball_collision.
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
        // Left false, up true, right false, down true: both pairs are equal, so all four invert to
        // true, false, true, false. Writing each flag explicitly gives the same values as
        // inverting them.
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
        // Left false, up true, right true, down false: neither pair is equal, so the direction
        // flags are left as they are.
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
        // Left true, up false, right false, down true: neither pair is equal, so only the shared
        // bookkeeping runs.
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
        // Left true, up false, right true, down false: both pairs are equal, so all four invert to
        // false, true, false, true.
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
        // Left and up are true and right and down are false: neither pair is equal, so directions
        // are unchanged.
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
        // Only down is true. Left equals right, so both become true while up and down differ and
        // stay, giving true, false, true, true.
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
        // Only right is true. Up equals down, so both become true, giving false, true, true, true.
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
        // Only left is true. Up equals down, so both become true, giving true, true, false, true.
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
        // Only up is true. Left equals right, so both become true, giving true, true, true, false.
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
        // All four flags are false, so all become true. This branch and the all-true branch each
        // produce the other's starting state; a second collision flips them back only after
        // ball_collision has been cleared.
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
    /// Latches a ball's hit-out flag the first time its touch check with a paddle reports
    /// true and the ball is also past that paddle's position threshold on the axis tested. Every
    /// test starts with the hit-out flag false, so once a flag is set the later tests for that ball
    /// are skipped, and nothing here clears it. Each test also needs the ball's horizontal flag
    /// false (or, for the battle-mode paddle 3 and 4 tests, its vertical flag), and
    /// CheckForBallCollisions clears both.
    /// </summary>
    void CheckTheHitStatusOfBall1AndOr2()
    {
        // Ball 1 against paddle 1 uses Ball1TouchesPaddle1 and needs left true. Ball1XPosition + 22
        // <= Paddle1XPosition + 11 means the ball X is at most the paddle X minus 11. With
        // Paddle1XPosition at 40, X 29 or less counts and X 30 does not.
        if (ball_1_hit_out == false && ball_1_horizontal == false && left == true && Ball1TouchesPaddle1() == true && Ball1XPosition + 22f <= Paddle1XPosition + 11f)
        {
            ball_1_hit_out = true;
        }

        // Ball 2 against paddle 1 uses Ball2TouchesPaddle1 and needs right false, the reverse flag
        // value from ball 1's left test. It is skipped unless classic_pong_gm is 0, so with any
        // other value ball 2 never latches hit-out from paddles 1 and 2.
        if (ball_2_hit_out == false && ball_2_horizontal == false && right == false && Ball2TouchesPaddle1() == true && Ball2XPosition + 22f <= Paddle1XPosition + 11f && classic_pong_gm == 0)
        {
            ball_2_hit_out = true;
        }

        // The paddle 2 threshold lies on the other side: the ball X must be at least the paddle X
        // plus 16. With Paddle2XPosition at 600, Ball1XPosition must reach 616. The ball 1 test
        // here needs left false.
        if (ball_1_hit_out == false && ball_1_horizontal == false && left == false && Ball1TouchesPaddle2() == true && Ball1XPosition >= Paddle2XPosition + 16f)
        {
            ball_1_hit_out = true;
        }

        //Collision with paddle2 for ball_2
        if (ball_2_hit_out == false && ball_2_horizontal == false && right == true && Ball2TouchesPaddle2() == true && Ball2XPosition >= Paddle2XPosition + 16f && classic_pong_gm == 0)
        {
            // Ball 2 with paddle 2 mirrors the ball 1 test with right true and Ball2TouchesPaddle2,
            // and again counts only when classic_pong_gm is 0.
            ball_2_hit_out = true;
        }

        //Collision with paddle3 for ball_1
        if (ball_1_hit_out == false && ball_1_horizontal == false && left == true && Ball1TouchesPaddle3() == true && Ball1XPosition + 22f <= Paddle3XPosition + 11f && team_gm == 1)
        {
            // When team_gm is 1, paddles 3 and 4 reuse the same X thresholds as paddles 1 and 2
            // (minus 11 and plus 16). Paddle 3 uses Ball1TouchesPaddle3 for ball 1 and
            // Ball2TouchesPaddle3 for ball 2, with the same left and right values as paddle 1.
            ball_1_hit_out = true;
        }

        //Collision with paddle3 for ball_2
        if (ball_2_hit_out == false && ball_2_horizontal == false && right == false && Ball2TouchesPaddle3() == true && Ball2XPosition + 22f <= Paddle3XPosition + 11f && team_gm == 1)
        {
            ball_2_hit_out = true;
        }

        //Collision with paddle4 for ball_1
        if (ball_1_hit_out == false && ball_1_horizontal == false && left == false && Ball1TouchesPaddle4() == true && Ball1XPosition >= Paddle4XPosition + 16f && team_gm == 1)
        {
            // Paddle 4 uses Ball1TouchesPaddle4 for ball 1 and Ball2TouchesPaddle4 for ball 2, with the
            // paddle 2 flag values and the plus-16 X threshold.
            ball_1_hit_out = true;
        }

        //Collision with paddle4 for ball_2
        if (ball_2_hit_out == false && ball_2_horizontal == false && right == true && Ball2TouchesPaddle4() == true && Ball2XPosition >= Paddle4XPosition + 16f && team_gm == 1)
        {
            ball_2_hit_out = true;
        }


        //Collision with paddle3 for ball_1
        if (ball_1_hit_out == false && ball_1_vertical == false && up == true && Ball1TouchesPaddle3() == true && Ball1YPosition + 22f <= Paddle3YPosition + 11f && battle_gm == 1)
        {
            // When battle_gm is 1, the same paddle 3 and 4 sprite checks are tested on Y, against
            // ball_1_vertical and up for ball 1. A ball counts when its Y is at most
            // Paddle3YPosition minus 11; with Paddle3YPosition at 50, Ball1YPosition of 39 or less
            // qualifies.
            ball_1_hit_out = true;
        }

        //Collision with paddle3 for ball_2
        if (ball_2_hit_out == false && ball_2_vertical == false && down == false && Ball2TouchesPaddle3() == true && Ball2YPosition + 22f <= Paddle3YPosition + 11f && battle_gm == 1)
        {
            // Ball 2 pairs down false with paddle 3, just as it pairs right false with paddle 1.
            ball_2_hit_out = true;
        }

        //Collision with paddle4 for ball_1
        if (ball_1_hit_out == false && ball_1_vertical == false && up == false && Ball1TouchesPaddle4() == true && Ball1YPosition >= Paddle4YPosition + 16f && battle_gm == 1)
        {
            // Paddle 4 on Y needs the ball Y to be at least Paddle4YPosition plus 16. The test
            // uses up false for ball 1, and the next one uses down true for ball 2.
            ball_1_hit_out = true;
        }

        //Collision with paddle4 for ball_2
        if (ball_2_hit_out == false && ball_2_vertical == false && down == true && Ball2TouchesPaddle4() == true && Ball2YPosition >= Paddle4YPosition + 16f && battle_gm == 1)
        {
            ball_2_hit_out = true;
        }
    }
    /// <summary>
    /// Gives a human-controlled paddle extra control while the ball it last hit is still inside its
    /// offense window. The window is open while the ball's offense timer is strictly below
    /// ball_offense_time_limit and its hit-out flag is still false. Because &amp;&amp; binds
    /// tighter than ||, each line of a condition is a separate alternative, and any one of them
    /// makes the control method run once. The paddle's cpu_is_paddleN flag must be false, so
    /// CPU-driven paddles never get these calls.
    /// </summary>
    void BallOffenseControlsForThePlayers()
    {
        // Ball 2 alternatives count only when classic_pong_gm is 0. With a limit of 3, a timer of
        // 2 qualifies and a timer of 3 does not. Once CheckTheHitStatusOfBall1AndOr2 latches
        // ball_1_hit_out, the ball 1 alternatives stop qualifying.
        if (ball_1_offense_timer < ball_offense_time_limit &&
            ball_1_hit_out == false && paddle1_hit_b1_last == true && cpu_is_paddle1 == false ||
            ball_1_offense_timer < ball_offense_time_limit && ball_1_hit_out == false && paddle2_hit_b1_last == true && cpu_is_paddle2 == false ||
            ball_2_offense_timer < ball_offense_time_limit && ball_2_hit_out == false && paddle1_hit_b2_last == true && cpu_is_paddle1 == false && classic_pong_gm == 0 ||
            ball_2_offense_timer < ball_offense_time_limit && ball_2_hit_out == false && paddle2_hit_b2_last == true && cpu_is_paddle2 == false && classic_pong_gm == 0)
        {
            // A single call serves both paddles, even when paddle 1 and paddle 2 qualify at the
            // same time.
            Paddle1And2Controls();
        }

        // Paddle 3 gets its team-mode controls when team_gm is 1 and it last hit either ball while
        // that ball's window is still open.
        if (ball_1_offense_timer < ball_offense_time_limit &&
            ball_1_hit_out == false && paddle3_hit_b1_last == true && cpu_is_paddle3 == false && team_gm == 1 ||
            ball_2_offense_timer < ball_offense_time_limit && ball_2_hit_out == false && paddle3_hit_b2_last == true && cpu_is_paddle3 == false && team_gm == 1)
        {
            Paddle3TeamGameModeControls();
        }

        // The battle-mode controls for paddle 3 are chosen by battle_gm. This is a separate if,
        // not an else branch, so each mode field decides its own call.
        if (ball_1_offense_timer < ball_offense_time_limit &&
            ball_1_hit_out == false && paddle3_hit_b1_last == true && cpu_is_paddle3 == false && battle_gm == 1 ||
            ball_2_offense_timer < ball_offense_time_limit && ball_2_hit_out == false && paddle3_hit_b2_last == true && cpu_is_paddle3 == false && battle_gm == 1)
        {
            Paddle3BattleGameModeControls();
        }

        // Paddle 4 follows the paddle 3 pattern with paddle4_hit_b1_last and paddle4_hit_b2_last.
        if (ball_1_offense_timer < ball_offense_time_limit &&
            ball_1_hit_out == false && paddle4_hit_b1_last == true && cpu_is_paddle4 == false && team_gm == 1 ||
            ball_2_offense_timer < ball_offense_time_limit && ball_2_hit_out == false && paddle4_hit_b2_last == true && cpu_is_paddle4 == false && team_gm == 1)
        {
            Paddle4TeamGameModeControls();
        }

        // The paddleN_hit_bX_last flags read here are different fields from the t1 to t4 hit-last
        // flags merged in CheckForBallCollisions.
        if (ball_1_offense_timer < ball_offense_time_limit &&
            ball_1_hit_out == false && paddle4_hit_b1_last == true && cpu_is_paddle4 == false && battle_gm == 1 ||
            ball_2_offense_timer < ball_offense_time_limit && ball_2_hit_out == false && paddle4_hit_b2_last == true && cpu_is_paddle4 == false && battle_gm == 1)
        {
            Paddle4BattleGameModeControls();
        }
    }
}
