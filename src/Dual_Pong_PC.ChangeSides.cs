/*
 * Exchanges the occupants of two selected lobby paddles by rewriting per-paddle ownership flags:
 * one boolean for each pairing of an occupant (Player 1 to 4, or the computer) with a paddle.
 * ChangeSides is one long chain of guarded if blocks. Each block matches one occupant pair in one
 * arrangement by checking the change_sides request, both selection flags, the shown paddle names
 * and the ownership flags together. The first block that matches clears change_sides, which makes
 * every later block fail its first test, so at most one swap happens per call. Scroll and
 * highlight flags are reset at the end of every call, matched or not.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Dual_Pong_PC : MonoBehaviour {

    /// <summary>
    /// Takes no arguments and returns nothing; it reads and writes only fields of the class. With
    /// change_sides false every block is skipped and only the closing scroll and highlight resets
    /// run. If change_sides is true but no block matches, for example because a selected paddle's
    /// name equals none of the player names and is not the computer name, then change_sides and
    /// both selection flags stay set. The same pending request is then checked again on the next
    /// call.
    /// </summary>
    void ChangeSides() {
    
    // Two computer paddles hold the same kind of occupant, so exchanging them would leave every
    // cpu_is_paddle flag exactly as it is; this block only drops the request. It needs the name
    // text and both cpu flags. A human whose name text equals the compared string does not count
    // as the computer unless the matching cpu flag is also true.
    if (change_sides == true && paddle1_is_selected == true && paddle2_is_selected == true && Paddle1Name == "CPU" && Paddle2Name == "CPU" && cpu_is_paddle1 == true && cpu_is_paddle2 == true) {
        paddle1_is_selected = false;
        paddle2_is_selected = false;
        // Clearing the request is what ends the chain for this call: every following block tests
        // change_sides first.
        change_sides = false;
    }
    // Computer on both paddles 1 and 3. This test requires two cpu flags to be true at once, so
    // the computer is a shared occupant kind that can sit on several paddles rather than a single
    // seat.
    if (change_sides == true && paddle1_is_selected == true && paddle3_is_selected == true && Paddle1Name == "CPU" && Paddle3Name == "CPU" && cpu_is_paddle1 == true && cpu_is_paddle3 == true) {
        paddle1_is_selected = false;
        paddle3_is_selected = false;
        change_sides = false;
    }
    // Computer on paddles 1 and 4. Unlike the swap blocks further down, no lobbyInformation field
    // is reset and update_game_lobby is left alone here, because no ownership flag changes.
    if (change_sides == true && paddle1_is_selected == true && paddle4_is_selected == true && Paddle1Name == "CPU" && Paddle4Name == "CPU" && cpu_is_paddle1 == true && cpu_is_paddle4 == true) {
        paddle1_is_selected = false;
        paddle4_is_selected = false;
        change_sides = false;
    }
    // Block order decides the result when more than two paddles are selected, since each block
    // tests only its own two selection flags. Trace with paddles 1, 2 and 3 all selected, Player 1
    // on paddle 1 and the computer on 2 and 3: this block for paddles 2 and 3 comes before any
    // Player 1 block. It fires, clears change_sides and leaves paddle1_is_selected set, so no swap
    // is made in that call.
    if (change_sides == true && paddle2_is_selected == true && paddle3_is_selected == true && Paddle2Name == "CPU" && Paddle3Name == "CPU" && cpu_is_paddle2 == true && cpu_is_paddle3 == true) {
        paddle2_is_selected = false;
        paddle3_is_selected = false;
        change_sides = false;
    }
    // Computer on paddles 2 and 4. Only paddle2_is_selected and paddle4_is_selected are cleared;
    // any other selection flag that happens to be set keeps its value.
    if (change_sides == true && paddle2_is_selected == true && paddle4_is_selected == true && Paddle2Name == "CPU" && Paddle4Name == "CPU" && cpu_is_paddle2 == true && cpu_is_paddle4 == true) {
        paddle2_is_selected = false;
        paddle4_is_selected = false;
        change_sides = false;
    }
    // Last computer-only pair. The six blocks cover all six unordered pairs of four paddles,
    // always naming the lower paddle first in the selection test. The order of those conditions
    // does not change the result, since both flags must be true.
    if (change_sides == true && paddle3_is_selected == true && paddle4_is_selected == true && Paddle3Name == "CPU" && Paddle4Name == "CPU" && cpu_is_paddle3 == true && cpu_is_paddle4 == true) {
        paddle3_is_selected = false;
        paddle4_is_selected = false;
        change_sides = false;
    }
    // First of the 120 swap blocks: 72 arrangements of two different players over two paddles plus
    // 48 arrangements of one player and the computer. Trace for Player 1 on paddle 1 and the
    // computer on paddle 2: before, p1_is_paddle1 and cpu_is_paddle2 are true; after,
    // p1_is_paddle2 and cpu_is_paddle1 are true and the two old flags are false. A computer on a
    // third paddle keeps its own cpu flag.
    if (change_sides == true && paddle1_is_selected == true && paddle2_is_selected == true && Paddle1Name == Player1Name && Paddle2Name == "CPU" && p1_is_paddle1 == true && cpu_is_paddle2 == true) {
        // Each swap turns off both old flags and turns on both new ones. Leaving out any one of
        // the four assignments would leave an occupant flagged on two paddles or on none.
        p1_is_paddle1 = false;
        p1_is_paddle2 = true;
        cpu_is_paddle2 = false;
        cpu_is_paddle1 = true;
        // All four lobbyInformation fields are reset, not only the two for the swapped paddles,
        // and update_game_lobby is raised with them. Every swap block below repeats this same set
        // of steps.
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        // Raised only by a block that moved someone; the computer-only blocks and the no-match
        // path leave update_game_lobby as it was.
        update_game_lobby = true;
        // Both selections are dropped, so the next swap needs two new picks. The PaddleNName
        // fields are never written in this method, so right after a swap they still hold the names
        // of the occupants from before it.
        paddle1_is_selected = false;
        paddle2_is_selected = false;
        // Every later block tests change_sides first. Once it is cleared, no other block in the
        // chain can fire during this call, even one whose ownership flags the swap has just made
        // true.
        change_sides = false;
    }
    // Trace with the computer on paddles 2 and 3, Player 1 on paddle 1, and paddles 1 and 3
    // selected. Afterwards cpu_is_paddle1 and cpu_is_paddle2 are true, cpu_is_paddle3 is false and
    // p1_is_paddle3 is true; the computer on paddle 2 is not moved.
    if (change_sides == true && paddle1_is_selected == true && paddle3_is_selected == true && Paddle1Name == Player1Name && Paddle3Name == "CPU" && p1_is_paddle1 == true && cpu_is_paddle3 == true) {
        p1_is_paddle1 = false;
        p1_is_paddle3 = true;
        cpu_is_paddle3 = false;
        cpu_is_paddle1 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle1_is_selected = false;
        paddle3_is_selected = false;
        change_sides = false;
    }
    // A match needs the name and the flag on each side to agree. If Paddle1Name equals Player1Name
    // but p1_is_paddle1 is false, this block is skipped; with no other block fitting, the request
    // stays pending.
    if (change_sides == true && paddle1_is_selected == true && paddle4_is_selected == true && Paddle1Name == Player1Name && Paddle4Name == "CPU" && p1_is_paddle1 == true && cpu_is_paddle4 == true) {
        p1_is_paddle1 = false;
        p1_is_paddle4 = true;
        cpu_is_paddle4 = false;
        cpu_is_paddle1 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle1_is_selected = false;
        paddle4_is_selected = false;
        change_sides = false;
    }
    // First player-with-player block. Two humans are exchanged in the same way as a human and the
    // computer: two flags off, two flags on. If two players have the same name text, the name
    // tests cannot tell them apart, and only the pN_is_paddleM flags decide which block applies.
    if (change_sides == true && paddle1_is_selected == true && paddle2_is_selected == true && Paddle1Name == Player1Name && Paddle2Name == Player2Name && p1_is_paddle1 == true && p2_is_paddle2 == true) {
        p1_is_paddle1 = false;
        p1_is_paddle2 = true;
        p2_is_paddle2 = false;
        p2_is_paddle1 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle1_is_selected = false;
        paddle2_is_selected = false;
        change_sides = false;
    }
    // Player 1 on paddle 1, Player 2 on paddle 3. The selection test names paddles 1 and 3, the
    // same two paddles whose flags are rewritten. Trace: p1_is_paddle1 and p2_is_paddle3 go false,
    // and p1_is_paddle3 and p2_is_paddle1 go true.
    if (change_sides == true && paddle1_is_selected == true && paddle3_is_selected == true && Paddle1Name == Player1Name && Paddle3Name == Player2Name && p1_is_paddle1 == true && p2_is_paddle3 == true) {
        p1_is_paddle1 = false;
        p1_is_paddle3 = true;
        p2_is_paddle3 = false;
        p2_is_paddle1 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle1_is_selected = false;
        paddle3_is_selected = false;
        change_sides = false;
    }
    // Player 2 on paddle 4. A paddle 2 selection, if also set, plays no part here and is left
    // untouched.
    if (change_sides == true && paddle1_is_selected == true && paddle4_is_selected == true && Paddle1Name == Player1Name && Paddle4Name == Player2Name && p1_is_paddle1 == true && p2_is_paddle4 == true) {
        p1_is_paddle1 = false;
        p1_is_paddle4 = true;
        p2_is_paddle4 = false;
        p2_is_paddle1 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle1_is_selected = false;
        paddle4_is_selected = false;
        change_sides = false;
    }
    // Player 3 partners for Player 1 on paddle 1 follow the same template with p3 flags. The
    // mirror arrangement, Player 3 on paddle 1 and Player 1 on paddle 2, has its own block in the
    // Player 1 on paddle 2 group.
    if (change_sides == true && paddle1_is_selected == true && paddle2_is_selected == true && Paddle1Name == Player1Name && Paddle2Name == Player3Name && p1_is_paddle1 == true && p3_is_paddle2 == true) {
        p1_is_paddle1 = false;
        p1_is_paddle2 = true;
        p3_is_paddle2 = false;
        p3_is_paddle1 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle1_is_selected = false;
        paddle2_is_selected = false;
        change_sides = false;
    }
    // Player 3 on paddle 3. Trace: p1_is_paddle3 and p3_is_paddle1 become true, and p1_is_paddle1
    // and p3_is_paddle3 become false.
    if (change_sides == true && paddle1_is_selected == true && paddle3_is_selected == true && Paddle1Name == Player1Name && Paddle3Name == Player3Name && p1_is_paddle1 == true && p3_is_paddle3 == true) {
        p1_is_paddle1 = false;
        p1_is_paddle3 = true;
        p3_is_paddle3 = false;
        p3_is_paddle1 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle1_is_selected = false;
        paddle3_is_selected = false;
        change_sides = false;
    }
    // Player 3 on paddle 4, with paddles 1 and 4 as the selected pair.
    if (change_sides == true && paddle1_is_selected == true && paddle4_is_selected == true && Paddle1Name == Player1Name && Paddle4Name == Player3Name && p1_is_paddle1 == true && p3_is_paddle4 == true) {
        p1_is_paddle1 = false;
        p1_is_paddle4 = true;
        p3_is_paddle4 = false;
        p3_is_paddle1 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle1_is_selected = false;
        paddle4_is_selected = false;
        change_sides = false;
    }
    // Player 4 partners for Player 1 on paddle 1. After this swap p4_is_paddle1 is true, so a
    // later request to exchange paddles 1 and 3 would be matched by a Player 4 on paddle 1 block,
    // not a Player 1 block.
    if (change_sides == true && paddle1_is_selected == true && paddle2_is_selected == true && Paddle1Name == Player1Name && Paddle2Name == Player4Name && p1_is_paddle1 == true && p4_is_paddle2 == true) {
        p1_is_paddle1 = false;
        p1_is_paddle2 = true;
        p4_is_paddle2 = false;
        p4_is_paddle1 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle1_is_selected = false;
        paddle2_is_selected = false;
        change_sides = false;
    }
    // Player 4 on paddle 3. The name test compares Paddle3Name with Player4Name, and the flag test
    // requires p4_is_paddle3.
    if (change_sides == true && paddle1_is_selected == true && paddle3_is_selected == true && Paddle1Name == Player1Name && Paddle3Name == Player4Name && p1_is_paddle1 == true && p4_is_paddle3 == true) {
        p1_is_paddle1 = false;
        p1_is_paddle3 = true;
        p4_is_paddle3 = false;
        p4_is_paddle1 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle1_is_selected = false;
        paddle3_is_selected = false;
        change_sides = false;
    }
    // Last block of the Player 1 on paddle 1 group. The group holds twelve blocks: three partner
    // paddles for each of four partners (computer, Player 2, Player 3, Player 4).
    if (change_sides == true && paddle1_is_selected == true && paddle4_is_selected == true && Paddle1Name == Player1Name && Paddle4Name == Player4Name && p1_is_paddle1 == true && p4_is_paddle4 == true) {
        p1_is_paddle1 = false;
        p1_is_paddle4 = true;
        p4_is_paddle4 = false;
        p4_is_paddle1 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle1_is_selected = false;
        paddle4_is_selected = false;
        change_sides = false;
    }
    // From here Player 1 sits on paddle 2. The selection test still lists paddle 1 before paddle 2
    // while the name test reads Paddle2Name first; the order of the conditions joined by && does
    // not change the outcome. This is the reverse of the block for Player 1 on paddle 1 with the
    // computer on paddle 2.
    if (change_sides == true && paddle1_is_selected == true && paddle2_is_selected == true && Paddle2Name == Player1Name && Paddle1Name == "CPU" && p1_is_paddle2 == true && cpu_is_paddle1 == true) {
        p1_is_paddle2 = false;
        p1_is_paddle1 = true;
        cpu_is_paddle1 = false;
        cpu_is_paddle2 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle1_is_selected = false;
        paddle2_is_selected = false;
        change_sides = false;
    }
    // Player 1 on paddle 2, computer on paddle 3. Trace: p1_is_paddle3 and cpu_is_paddle2 become
    // true, and the computer leaves paddle 3.
    if (change_sides == true && paddle2_is_selected == true && paddle3_is_selected == true && Paddle2Name == Player1Name && Paddle3Name == "CPU" && p1_is_paddle2 == true && cpu_is_paddle3 == true) {
        p1_is_paddle2 = false;
        p1_is_paddle3 = true;
        cpu_is_paddle3 = false;
        cpu_is_paddle2 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle2_is_selected = false;
        paddle3_is_selected = false;
        change_sides = false;
    }
    // Computer on paddle 4. A swap between paddles 2 and 4 does not read paddle1_is_selected or
    // paddle3_is_selected.
    if (change_sides == true && paddle2_is_selected == true && paddle4_is_selected == true && Paddle2Name == Player1Name && Paddle4Name == "CPU" && p1_is_paddle2 == true && cpu_is_paddle4 == true) {
        p1_is_paddle2 = false;
        p1_is_paddle4 = true;
        cpu_is_paddle4 = false;
        cpu_is_paddle2 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle2_is_selected = false;
        paddle4_is_selected = false;
        change_sides = false;
    }
    // Mirror of the earlier Player 1 and Player 2 block: Player 1 on paddle 2 and Player 2 on
    // paddle 1 are moved to paddles 1 and 2. Trace: p1_is_paddle1 and p2_is_paddle2 become true.
    if (change_sides == true && paddle1_is_selected == true && paddle2_is_selected == true && Paddle2Name == Player1Name && Paddle1Name == Player2Name && p1_is_paddle2 == true && p2_is_paddle1 == true) {
        p1_is_paddle2 = false;
        p1_is_paddle1 = true;
        p2_is_paddle1 = false;
        p2_is_paddle2 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle1_is_selected = false;
        paddle2_is_selected = false;
        change_sides = false;
    }
    // Player 2 on paddle 3. Only the flags of these two players on paddles 2 and 3 change; any
    // other player's flags stay as they are.
    if (change_sides == true && paddle2_is_selected == true && paddle3_is_selected == true && Paddle2Name == Player1Name && Paddle3Name == Player2Name && p1_is_paddle2 == true && p2_is_paddle3 == true) {
        p1_is_paddle2 = false;
        p1_is_paddle3 = true;
        p2_is_paddle3 = false;
        p2_is_paddle2 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle2_is_selected = false;
        paddle3_is_selected = false;
        change_sides = false;
    }
    // Player 2 on paddle 4. Trace: p1_is_paddle4 and p2_is_paddle2 become true, and p1_is_paddle2
    // and p2_is_paddle4 become false.
    if (change_sides == true && paddle2_is_selected == true && paddle4_is_selected == true && Paddle2Name == Player1Name && Paddle4Name == Player2Name && p1_is_paddle2 == true && p2_is_paddle4 == true) {
        p1_is_paddle2 = false;
        p1_is_paddle4 = true;
        p2_is_paddle4 = false;
        p2_is_paddle2 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle2_is_selected = false;
        paddle4_is_selected = false;
        change_sides = false;
    }
    // Player 3 on paddle 1, the mirror of the Player 1 on paddle 1 with Player 3 on paddle 2
    // block. Each ordered arrangement appears exactly once in the chain.
    if (change_sides == true && paddle1_is_selected == true && paddle2_is_selected == true && Paddle2Name == Player1Name && Paddle1Name == Player3Name && p1_is_paddle2 == true && p3_is_paddle1 == true) {
        p1_is_paddle2 = false;
        p1_is_paddle1 = true;
        p3_is_paddle1 = false;
        p3_is_paddle2 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle1_is_selected = false;
        paddle2_is_selected = false;
        change_sides = false;
    }
    // Player 3 on paddle 3; paddles 2 and 3 must both be selected.
    if (change_sides == true && paddle2_is_selected == true && paddle3_is_selected == true && Paddle2Name == Player1Name && Paddle3Name == Player3Name && p1_is_paddle2 == true && p3_is_paddle3 == true) {
        p1_is_paddle2 = false;
        p1_is_paddle3 = true;
        p3_is_paddle3 = false;
        p3_is_paddle2 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle2_is_selected = false;
        paddle3_is_selected = false;
        change_sides = false;
    }
    // Player 3 on paddle 4. Trace: afterwards p1_is_paddle4 and p3_is_paddle2 are true.
    if (change_sides == true && paddle2_is_selected == true && paddle4_is_selected == true && Paddle2Name == Player1Name && Paddle4Name == Player3Name && p1_is_paddle2 == true && p3_is_paddle4 == true) {
        p1_is_paddle2 = false;
        p1_is_paddle4 = true;
        p3_is_paddle4 = false;
        p3_is_paddle2 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle2_is_selected = false;
        paddle4_is_selected = false;
        change_sides = false;
    }
    // Player 4 partners for Player 1 on paddle 2, starting with Player 4 on paddle 1.
    if (change_sides == true && paddle1_is_selected == true && paddle2_is_selected == true && Paddle2Name == Player1Name && Paddle1Name == Player4Name && p1_is_paddle2 == true && p4_is_paddle1 == true) {
        p1_is_paddle2 = false;
        p1_is_paddle1 = true;
        p4_is_paddle1 = false;
        p4_is_paddle2 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle1_is_selected = false;
        paddle2_is_selected = false;
        change_sides = false;
    }
    // Player 4 on paddle 3. If Paddle3Name equals Player4Name but p4_is_paddle3 is false, nothing
    // here fires.
    if (change_sides == true && paddle2_is_selected == true && paddle3_is_selected == true && Paddle2Name == Player1Name && Paddle3Name == Player4Name && p1_is_paddle2 == true && p4_is_paddle3 == true) {
        p1_is_paddle2 = false;
        p1_is_paddle3 = true;
        p4_is_paddle3 = false;
        p4_is_paddle2 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle2_is_selected = false;
        paddle3_is_selected = false;
        change_sides = false;
    }
    // Last block of the Player 1 on paddle 2 group; paddles 2 and 4 are exchanged.
    if (change_sides == true && paddle2_is_selected == true && paddle4_is_selected == true && Paddle2Name == Player1Name && Paddle4Name == Player4Name && p1_is_paddle2 == true && p4_is_paddle4 == true) {
        p1_is_paddle2 = false;
        p1_is_paddle4 = true;
        p4_is_paddle4 = false;
        p4_is_paddle2 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle2_is_selected = false;
        paddle4_is_selected = false;
        change_sides = false;
    }
    // Player 1 on paddle 3 group. Trace with the computer on paddle 1: afterwards p1_is_paddle1
    // and cpu_is_paddle3 are true and the old pair is false.
    if (change_sides == true && paddle1_is_selected == true && paddle3_is_selected == true && Paddle3Name == Player1Name && Paddle1Name == "CPU" && p1_is_paddle3 == true && cpu_is_paddle1 == true) {
        p1_is_paddle3 = false;
        p1_is_paddle1 = true;
        cpu_is_paddle1 = false;
        cpu_is_paddle3 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle1_is_selected = false;
        paddle3_is_selected = false;
        change_sides = false;
    }
    // Computer on paddle 2. Selection flags for paddles 2 and 3 are the ones checked and cleared.
    if (change_sides == true && paddle2_is_selected == true && paddle3_is_selected == true && Paddle3Name == Player1Name && Paddle2Name == "CPU" && p1_is_paddle3 == true && cpu_is_paddle2 == true) {
        p1_is_paddle3 = false;
        p1_is_paddle2 = true;
        cpu_is_paddle2 = false;
        cpu_is_paddle3 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle2_is_selected = false;
        paddle3_is_selected = false;
        change_sides = false;
    }
    // Computer on paddle 4. This block tests paddle3_is_selected and paddle4_is_selected and
    // clears only those two.
    if (change_sides == true && paddle3_is_selected == true && paddle4_is_selected == true && Paddle3Name == Player1Name && Paddle4Name == "CPU" && p1_is_paddle3 == true && cpu_is_paddle4 == true) {
        p1_is_paddle3 = false;
        p1_is_paddle4 = true;
        cpu_is_paddle4 = false;
        cpu_is_paddle3 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle3_is_selected = false;
        paddle4_is_selected = false;
        change_sides = false;
    }
    // Player 2 on paddle 1. Trace: p1_is_paddle1 and p2_is_paddle3 become true, and p1_is_paddle3
    // and p2_is_paddle1 become false.
    if (change_sides == true && paddle1_is_selected == true && paddle3_is_selected == true && Paddle3Name == Player1Name && Paddle1Name == Player2Name && p1_is_paddle3 == true && p2_is_paddle1 == true) {
        p1_is_paddle3 = false;
        p1_is_paddle1 = true;
        p2_is_paddle1 = false;
        p2_is_paddle3 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle1_is_selected = false;
        paddle3_is_selected = false;
        change_sides = false;
    }
    // Player 2 on paddle 2, Player 1 on paddle 3.
    if (change_sides == true && paddle2_is_selected == true && paddle3_is_selected == true && Paddle3Name == Player1Name && Paddle2Name == Player2Name && p1_is_paddle3 == true && p2_is_paddle2 == true) {
        p1_is_paddle3 = false;
        p1_is_paddle2 = true;
        p2_is_paddle2 = false;
        p2_is_paddle3 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle2_is_selected = false;
        paddle3_is_selected = false;
        change_sides = false;
    }
    // Player 2 on paddle 4. Trace: p1_is_paddle4 and p2_is_paddle3 become true.
    if (change_sides == true && paddle3_is_selected == true && paddle4_is_selected == true && Paddle3Name == Player1Name && Paddle4Name == Player2Name && p1_is_paddle3 == true && p2_is_paddle4 == true) {
        p1_is_paddle3 = false;
        p1_is_paddle4 = true;
        p2_is_paddle4 = false;
        p2_is_paddle3 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle3_is_selected = false;
        paddle4_is_selected = false;
        change_sides = false;
    }
    // Player 3 on paddle 1, Player 1 on paddle 3; the two trade to paddles 1 and 3 respectively.
    if (change_sides == true && paddle1_is_selected == true && paddle3_is_selected == true && Paddle3Name == Player1Name && Paddle1Name == Player3Name && p1_is_paddle3 == true && p3_is_paddle1 == true) {
        p1_is_paddle3 = false;
        p1_is_paddle1 = true;
        p3_is_paddle1 = false;
        p3_is_paddle3 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle1_is_selected = false;
        paddle3_is_selected = false;
        change_sides = false;
    }
    // Player 3 on paddle 2. The selection pair is 2 and 3, matching the paddles in the name test.
    if (change_sides == true && paddle2_is_selected == true && paddle3_is_selected == true && Paddle3Name == Player1Name && Paddle2Name == Player3Name && p1_is_paddle3 == true && p3_is_paddle2 == true) {
        p1_is_paddle3 = false;
        p1_is_paddle2 = true;
        p3_is_paddle2 = false;
        p3_is_paddle3 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle2_is_selected = false;
        paddle3_is_selected = false;
        change_sides = false;
    }
    // Player 3 on paddle 4. Trace: p1_is_paddle4 and p3_is_paddle3 become true.
    if (change_sides == true && paddle3_is_selected == true && paddle4_is_selected == true && Paddle3Name == Player1Name && Paddle4Name == Player3Name && p1_is_paddle3 == true && p3_is_paddle4 == true) {
        p1_is_paddle3 = false;
        p1_is_paddle4 = true;
        p3_is_paddle4 = false;
        p3_is_paddle3 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle3_is_selected = false;
        paddle4_is_selected = false;
        change_sides = false;
    }
    // Player 4 on paddle 1. After this swap p1_is_paddle1 and p4_is_paddle3 are true.
    if (change_sides == true && paddle1_is_selected == true && paddle3_is_selected == true && Paddle3Name == Player1Name && Paddle1Name == Player4Name && p1_is_paddle3 == true && p4_is_paddle1 == true) {
        p1_is_paddle3 = false;
        p1_is_paddle1 = true;
        p4_is_paddle1 = false;
        p4_is_paddle3 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle1_is_selected = false;
        paddle3_is_selected = false;
        change_sides = false;
    }
    // Player 4 on paddle 2, Player 1 on paddle 3.
    if (change_sides == true && paddle2_is_selected == true && paddle3_is_selected == true && Paddle3Name == Player1Name && Paddle2Name == Player4Name && p1_is_paddle3 == true && p4_is_paddle2 == true) {
        p1_is_paddle3 = false;
        p1_is_paddle2 = true;
        p4_is_paddle2 = false;
        p4_is_paddle3 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle2_is_selected = false;
        paddle3_is_selected = false;
        change_sides = false;
    }
    // Player 4 on paddle 4; last of the Player 1 on paddle 3 group.
    if (change_sides == true && paddle3_is_selected == true && paddle4_is_selected == true && Paddle3Name == Player1Name && Paddle4Name == Player4Name && p1_is_paddle3 == true && p4_is_paddle4 == true) {
        p1_is_paddle3 = false;
        p1_is_paddle4 = true;
        p4_is_paddle4 = false;
        p4_is_paddle3 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle3_is_selected = false;
        paddle4_is_selected = false;
        change_sides = false;
    }
    // Player 1 on paddle 4 group. Trace with the computer on paddle 1: afterwards p1_is_paddle1
    // and cpu_is_paddle4 are true.
    if (change_sides == true && paddle1_is_selected == true && paddle4_is_selected == true && Paddle4Name == Player1Name && Paddle1Name == "CPU" && p1_is_paddle4 == true && cpu_is_paddle1 == true) {
        p1_is_paddle4 = false;
        p1_is_paddle1 = true;
        cpu_is_paddle1 = false;
        cpu_is_paddle4 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle1_is_selected = false;
        paddle4_is_selected = false;
        change_sides = false;
    }
    // Computer on paddle 2. Only cpu_is_paddle2 and cpu_is_paddle4 of the computer's flags are
    // touched.
    if (change_sides == true && paddle2_is_selected == true && paddle4_is_selected == true && Paddle4Name == Player1Name && Paddle2Name == "CPU" && p1_is_paddle4 == true && cpu_is_paddle2 == true) {
        p1_is_paddle4 = false;
        p1_is_paddle2 = true;
        cpu_is_paddle2 = false;
        cpu_is_paddle4 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle2_is_selected = false;
        paddle4_is_selected = false;
        change_sides = false;
    }
    // Computer on paddle 3. Trace: p1_is_paddle3 and cpu_is_paddle4 become true.
    if (change_sides == true && paddle3_is_selected == true && paddle4_is_selected == true && Paddle4Name == Player1Name && Paddle3Name == "CPU" && p1_is_paddle4 == true && cpu_is_paddle3 == true) {
        p1_is_paddle4 = false;
        p1_is_paddle3 = true;
        cpu_is_paddle3 = false;
        cpu_is_paddle4 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle3_is_selected = false;
        paddle4_is_selected = false;
        change_sides = false;
    }
    // Player 2 on paddle 1, Player 1 on paddle 4. Trace: p1_is_paddle1 and p2_is_paddle4 become
    // true.
    if (change_sides == true && paddle1_is_selected == true && paddle4_is_selected == true && Paddle4Name == Player1Name && Paddle1Name == Player2Name && p1_is_paddle4 == true && p2_is_paddle1 == true) {
        p1_is_paddle4 = false;
        p1_is_paddle1 = true;
        p2_is_paddle1 = false;
        p2_is_paddle4 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle1_is_selected = false;
        paddle4_is_selected = false;
        change_sides = false;
    }
    // Player 2 on paddle 2; paddles 2 and 4 are the selected pair.
    if (change_sides == true && paddle2_is_selected == true && paddle4_is_selected == true && Paddle4Name == Player1Name && Paddle2Name == Player2Name && p1_is_paddle4 == true && p2_is_paddle2 == true) {
        p1_is_paddle4 = false;
        p1_is_paddle2 = true;
        p2_is_paddle2 = false;
        p2_is_paddle4 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle2_is_selected = false;
        paddle4_is_selected = false;
        change_sides = false;
    }
    // Player 2 on paddle 3. After the swap Player 1 holds paddle 3 and Player 2 holds paddle 4.
    if (change_sides == true && paddle3_is_selected == true && paddle4_is_selected == true && Paddle4Name == Player1Name && Paddle3Name == Player2Name && p1_is_paddle4 == true && p2_is_paddle3 == true) {
        p1_is_paddle4 = false;
        p1_is_paddle3 = true;
        p2_is_paddle3 = false;
        p2_is_paddle4 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle3_is_selected = false;
        paddle4_is_selected = false;
        change_sides = false;
    }
    // Player 3 on paddle 1. Trace: p1_is_paddle1 and p3_is_paddle4 become true.
    if (change_sides == true && paddle1_is_selected == true && paddle4_is_selected == true && Paddle4Name == Player1Name && Paddle1Name == Player3Name && p1_is_paddle4 == true && p3_is_paddle1 == true) {
        p1_is_paddle4 = false;
        p1_is_paddle1 = true;
        p3_is_paddle1 = false;
        p3_is_paddle4 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle1_is_selected = false;
        paddle4_is_selected = false;
        change_sides = false;
    }
    // Player 3 on paddle 2, Player 1 on paddle 4.
    if (change_sides == true && paddle2_is_selected == true && paddle4_is_selected == true && Paddle4Name == Player1Name && Paddle2Name == Player3Name && p1_is_paddle4 == true && p3_is_paddle2 == true) {
        p1_is_paddle4 = false;
        p1_is_paddle2 = true;
        p3_is_paddle2 = false;
        p3_is_paddle4 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle2_is_selected = false;
        paddle4_is_selected = false;
        change_sides = false;
    }
    // Player 3 on paddle 3. After the swap p1_is_paddle3 and p3_is_paddle4 are true.
    if (change_sides == true && paddle3_is_selected == true && paddle4_is_selected == true && Paddle4Name == Player1Name && Paddle3Name == Player3Name && p1_is_paddle4 == true && p3_is_paddle3 == true) {
        p1_is_paddle4 = false;
        p1_is_paddle3 = true;
        p3_is_paddle3 = false;
        p3_is_paddle4 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle3_is_selected = false;
        paddle4_is_selected = false;
        change_sides = false;
    }
    // Player 4 on paddle 1. Trace: p1_is_paddle1 and p4_is_paddle4 become true.
    if (change_sides == true && paddle1_is_selected == true && paddle4_is_selected == true && Paddle4Name == Player1Name && Paddle1Name == Player4Name && p1_is_paddle4 == true && p4_is_paddle1 == true) {
        p1_is_paddle4 = false;
        p1_is_paddle1 = true;
        p4_is_paddle1 = false;
        p4_is_paddle4 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle1_is_selected = false;
        paddle4_is_selected = false;
        change_sides = false;
    }
    // Player 4 on paddle 2; paddles 2 and 4 are exchanged.
    if (change_sides == true && paddle2_is_selected == true && paddle4_is_selected == true && Paddle4Name == Player1Name && Paddle2Name == Player4Name && p1_is_paddle4 == true && p4_is_paddle2 == true) {
        p1_is_paddle4 = false;
        p1_is_paddle2 = true;
        p4_is_paddle2 = false;
        p4_is_paddle4 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle2_is_selected = false;
        paddle4_is_selected = false;
        change_sides = false;
    }
    // Last Player 1 block: Player 4 on paddle 3, Player 1 on paddle 4.
    if (change_sides == true && paddle3_is_selected == true && paddle4_is_selected == true && Paddle4Name == Player1Name && Paddle3Name == Player4Name && p1_is_paddle4 == true && p4_is_paddle3 == true) {
        p1_is_paddle4 = false;
        p1_is_paddle3 = true;
        p4_is_paddle3 = false;
        p4_is_paddle4 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle3_is_selected = false;
        paddle4_is_selected = false;
        change_sides = false;
    }
    // Player 2 on paddle 1. The Player 2 groups do not list Player 1 as a partner, because every
    // Player 1 and Player 2 arrangement was already covered in the Player 1 groups. The partners
    // here are the computer, Player 3 and Player 4, giving nine blocks per group.
    if (change_sides == true && paddle1_is_selected == true && paddle2_is_selected == true && Paddle1Name == Player2Name && Paddle2Name == "CPU" && p2_is_paddle1 == true && cpu_is_paddle2 == true) {
        p2_is_paddle1 = false;
        p2_is_paddle2 = true;
        cpu_is_paddle2 = false;
        cpu_is_paddle1 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle1_is_selected = false;
        paddle2_is_selected = false;
        change_sides = false;
    }
    // Computer on paddle 3. Trace: p2_is_paddle3 and cpu_is_paddle1 become true.
    if (change_sides == true && paddle1_is_selected == true && paddle3_is_selected == true && Paddle1Name == Player2Name && Paddle3Name == "CPU" && p2_is_paddle1 == true && cpu_is_paddle3 == true) {
        p2_is_paddle1 = false;
        p2_is_paddle3 = true;
        cpu_is_paddle3 = false;
        cpu_is_paddle1 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle1_is_selected = false;
        paddle3_is_selected = false;
        change_sides = false;
    }
    // Computer on paddle 4, Player 2 on paddle 1.
    if (change_sides == true && paddle1_is_selected == true && paddle4_is_selected == true && Paddle1Name == Player2Name && Paddle4Name == "CPU" && p2_is_paddle1 == true && cpu_is_paddle4 == true) {
        p2_is_paddle1 = false;
        p2_is_paddle4 = true;
        cpu_is_paddle4 = false;
        cpu_is_paddle1 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle1_is_selected = false;
        paddle4_is_selected = false;
        change_sides = false;
    }
    // Player 3 on paddle 2. Trace: p2_is_paddle2 and p3_is_paddle1 become true, and the old pair
    // becomes false.
    if (change_sides == true && paddle1_is_selected == true && paddle2_is_selected == true && Paddle1Name == Player2Name && Paddle2Name == Player3Name && p2_is_paddle1 == true && p3_is_paddle2 == true) {
        p2_is_paddle1 = false;
        p2_is_paddle2 = true;
        p3_is_paddle2 = false;
        p3_is_paddle1 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle1_is_selected = false;
        paddle2_is_selected = false;
        change_sides = false;
    }
    // Player 3 on paddle 3; paddles 1 and 3 are checked and cleared.
    if (change_sides == true && paddle1_is_selected == true && paddle3_is_selected == true && Paddle1Name == Player2Name && Paddle3Name == Player3Name && p2_is_paddle1 == true && p3_is_paddle3 == true) {
        p2_is_paddle1 = false;
        p2_is_paddle3 = true;
        p3_is_paddle3 = false;
        p3_is_paddle1 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle1_is_selected = false;
        paddle3_is_selected = false;
        change_sides = false;
    }
    // Player 3 on paddle 4. After the swap Player 2 holds paddle 4 and Player 3 holds paddle 1.
    if (change_sides == true && paddle1_is_selected == true && paddle4_is_selected == true && Paddle1Name == Player2Name && Paddle4Name == Player3Name && p2_is_paddle1 == true && p3_is_paddle4 == true) {
        p2_is_paddle1 = false;
        p2_is_paddle4 = true;
        p3_is_paddle4 = false;
        p3_is_paddle1 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle1_is_selected = false;
        paddle4_is_selected = false;
        change_sides = false;
    }
    // Player 4 on paddle 2. Trace: p2_is_paddle2 and p4_is_paddle1 become true.
    if (change_sides == true && paddle1_is_selected == true && paddle2_is_selected == true && Paddle1Name == Player2Name && Paddle2Name == Player4Name && p2_is_paddle1 == true && p4_is_paddle2 == true) {
        p2_is_paddle1 = false;
        p2_is_paddle2 = true;
        p4_is_paddle2 = false;
        p4_is_paddle1 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle1_is_selected = false;
        paddle2_is_selected = false;
        change_sides = false;
    }
    // Player 4 on paddle 3, Player 2 on paddle 1.
    if (change_sides == true && paddle1_is_selected == true && paddle3_is_selected == true && Paddle1Name == Player2Name && Paddle3Name == Player4Name && p2_is_paddle1 == true && p4_is_paddle3 == true) {
        p2_is_paddle1 = false;
        p2_is_paddle3 = true;
        p4_is_paddle3 = false;
        p4_is_paddle1 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle1_is_selected = false;
        paddle3_is_selected = false;
        change_sides = false;
    }
    // Player 4 on paddle 4; last of the Player 2 on paddle 1 group.
    if (change_sides == true && paddle1_is_selected == true && paddle4_is_selected == true && Paddle1Name == Player2Name && Paddle4Name == Player4Name && p2_is_paddle1 == true && p4_is_paddle4 == true) {
        p2_is_paddle1 = false;
        p2_is_paddle4 = true;
        p4_is_paddle4 = false;
        p4_is_paddle1 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle1_is_selected = false;
        paddle4_is_selected = false;
        change_sides = false;
    }
    // Player 2 on paddle 2 group, mirror of the block above for Player 2 on paddle 1 and the
    // computer on paddle 2. Trace: p2_is_paddle1 and cpu_is_paddle2 become true.
    if (change_sides == true && paddle1_is_selected == true && paddle2_is_selected == true && Paddle2Name == Player2Name && Paddle1Name == "CPU" && p2_is_paddle2 == true && cpu_is_paddle1 == true) {
        p2_is_paddle2 = false;
        p2_is_paddle1 = true;
        cpu_is_paddle1 = false;
        cpu_is_paddle2 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle1_is_selected = false;
        paddle2_is_selected = false;
        change_sides = false;
    }
    // Computer on paddle 3. Trace: p2_is_paddle3 and cpu_is_paddle2 become true.
    if (change_sides == true && paddle2_is_selected == true && paddle3_is_selected == true && Paddle2Name == Player2Name && Paddle3Name == "CPU" && p2_is_paddle2 == true && cpu_is_paddle3 == true) {
        p2_is_paddle2 = false;
        p2_is_paddle3 = true;
        cpu_is_paddle3 = false;
        cpu_is_paddle2 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle2_is_selected = false;
        paddle3_is_selected = false;
        change_sides = false;
    }
    // Computer on paddle 4; paddles 2 and 4 are the selected pair.
    if (change_sides == true && paddle2_is_selected == true && paddle4_is_selected == true && Paddle2Name == Player2Name && Paddle4Name == "CPU" && p2_is_paddle2 == true && cpu_is_paddle4 == true) {
        p2_is_paddle2 = false;
        p2_is_paddle4 = true;
        cpu_is_paddle4 = false;
        cpu_is_paddle2 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle2_is_selected = false;
        paddle4_is_selected = false;
        change_sides = false;
    }
    // Player 3 on paddle 1, Player 2 on paddle 2. After the swap p2_is_paddle1 and p3_is_paddle2
    // are true.
    if (change_sides == true && paddle1_is_selected == true && paddle2_is_selected == true && Paddle2Name == Player2Name && Paddle1Name == Player3Name && p2_is_paddle2 == true && p3_is_paddle1 == true) {
        p2_is_paddle2 = false;
        p2_is_paddle1 = true;
        p3_is_paddle1 = false;
        p3_is_paddle2 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle1_is_selected = false;
        paddle2_is_selected = false;
        change_sides = false;
    }
    // Player 3 on paddle 3. Trace: p2_is_paddle3 and p3_is_paddle2 become true.
    if (change_sides == true && paddle2_is_selected == true && paddle3_is_selected == true && Paddle2Name == Player2Name && Paddle3Name == Player3Name && p2_is_paddle2 == true && p3_is_paddle3 == true) {
        p2_is_paddle2 = false;
        p2_is_paddle3 = true;
        p3_is_paddle3 = false;
        p3_is_paddle2 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle2_is_selected = false;
        paddle3_is_selected = false;
        change_sides = false;
    }
    // Player 3 on paddle 4, Player 2 on paddle 2.
    if (change_sides == true && paddle2_is_selected == true && paddle4_is_selected == true && Paddle2Name == Player2Name && Paddle4Name == Player3Name && p2_is_paddle2 == true && p3_is_paddle4 == true) {
        p2_is_paddle2 = false;
        p2_is_paddle4 = true;
        p3_is_paddle4 = false;
        p3_is_paddle2 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle2_is_selected = false;
        paddle4_is_selected = false;
        change_sides = false;
    }
    // Player 4 on paddle 1. Trace: p2_is_paddle1 and p4_is_paddle2 become true.
    if (change_sides == true && paddle1_is_selected == true && paddle2_is_selected == true && Paddle2Name == Player2Name && Paddle1Name == Player4Name && p2_is_paddle2 == true && p4_is_paddle1 == true) {
        p2_is_paddle2 = false;
        p2_is_paddle1 = true;
        p4_is_paddle1 = false;
        p4_is_paddle2 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle1_is_selected = false;
        paddle2_is_selected = false;
        change_sides = false;
    }
    // Player 4 on paddle 3; paddles 2 and 3 are exchanged.
    if (change_sides == true && paddle2_is_selected == true && paddle3_is_selected == true && Paddle2Name == Player2Name && Paddle3Name == Player4Name && p2_is_paddle2 == true && p4_is_paddle3 == true) {
        p2_is_paddle2 = false;
        p2_is_paddle3 = true;
        p4_is_paddle3 = false;
        p4_is_paddle2 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle2_is_selected = false;
        paddle3_is_selected = false;
        change_sides = false;
    }
    // Player 4 on paddle 4; last of the Player 2 on paddle 2 group.
    if (change_sides == true && paddle2_is_selected == true && paddle4_is_selected == true && Paddle2Name == Player2Name && Paddle4Name == Player4Name && p2_is_paddle2 == true && p4_is_paddle4 == true) {
        p2_is_paddle2 = false;
        p2_is_paddle4 = true;
        p4_is_paddle4 = false;
        p4_is_paddle2 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle2_is_selected = false;
        paddle4_is_selected = false;
        change_sides = false;
    }
    // Player 2 on paddle 3 group. Trace with the computer on paddle 1: afterwards p2_is_paddle1
    // and cpu_is_paddle3 are true.
    if (change_sides == true && paddle1_is_selected == true && paddle3_is_selected == true && Paddle3Name == Player2Name && Paddle1Name == "CPU" && p2_is_paddle3 == true && cpu_is_paddle1 == true) {
        p2_is_paddle3 = false;
        p2_is_paddle1 = true;
        cpu_is_paddle1 = false;
        cpu_is_paddle3 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle1_is_selected = false;
        paddle3_is_selected = false;
        change_sides = false;
    }
    // Computer on paddle 2, Player 2 on paddle 3.
    if (change_sides == true && paddle2_is_selected == true && paddle3_is_selected == true && Paddle3Name == Player2Name && Paddle2Name == "CPU" && p2_is_paddle3 == true && cpu_is_paddle2 == true) {
        p2_is_paddle3 = false;
        p2_is_paddle2 = true;
        cpu_is_paddle2 = false;
        cpu_is_paddle3 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle2_is_selected = false;
        paddle3_is_selected = false;
        change_sides = false;
    }
    // Computer on paddle 4. Trace: p2_is_paddle4 and cpu_is_paddle3 become true.
    if (change_sides == true && paddle3_is_selected == true && paddle4_is_selected == true && Paddle3Name == Player2Name && Paddle4Name == "CPU" && p2_is_paddle3 == true && cpu_is_paddle4 == true) {
        p2_is_paddle3 = false;
        p2_is_paddle4 = true;
        cpu_is_paddle4 = false;
        cpu_is_paddle3 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle3_is_selected = false;
        paddle4_is_selected = false;
        change_sides = false;
    }
    // Player 3 on paddle 1. After the swap p2_is_paddle1 and p3_is_paddle3 are true.
    if (change_sides == true && paddle1_is_selected == true && paddle3_is_selected == true && Paddle3Name == Player2Name && Paddle1Name == Player3Name && p2_is_paddle3 == true && p3_is_paddle1 == true) {
        p2_is_paddle3 = false;
        p2_is_paddle1 = true;
        p3_is_paddle1 = false;
        p3_is_paddle3 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle1_is_selected = false;
        paddle3_is_selected = false;
        change_sides = false;
    }
    // Player 3 on paddle 2; paddles 2 and 3 are exchanged.
    if (change_sides == true && paddle2_is_selected == true && paddle3_is_selected == true && Paddle3Name == Player2Name && Paddle2Name == Player3Name && p2_is_paddle3 == true && p3_is_paddle2 == true) {
        p2_is_paddle3 = false;
        p2_is_paddle2 = true;
        p3_is_paddle2 = false;
        p3_is_paddle3 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle2_is_selected = false;
        paddle3_is_selected = false;
        change_sides = false;
    }
    // Player 3 on paddle 4. Trace: p2_is_paddle4 and p3_is_paddle3 become true.
    if (change_sides == true && paddle3_is_selected == true && paddle4_is_selected == true && Paddle3Name == Player2Name && Paddle4Name == Player3Name && p2_is_paddle3 == true && p3_is_paddle4 == true) {
        p2_is_paddle3 = false;
        p2_is_paddle4 = true;
        p3_is_paddle4 = false;
        p3_is_paddle3 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle3_is_selected = false;
        paddle4_is_selected = false;
        change_sides = false;
    }
    // Player 4 on paddle 1, Player 2 on paddle 3.
    if (change_sides == true && paddle1_is_selected == true && paddle3_is_selected == true && Paddle3Name == Player2Name && Paddle1Name == Player4Name && p2_is_paddle3 == true && p4_is_paddle1 == true) {
        p2_is_paddle3 = false;
        p2_is_paddle1 = true;
        p4_is_paddle1 = false;
        p4_is_paddle3 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle1_is_selected = false;
        paddle3_is_selected = false;
        change_sides = false;
    }
    // Player 4 on paddle 2. Trace: p2_is_paddle2 and p4_is_paddle3 become true.
    if (change_sides == true && paddle2_is_selected == true && paddle3_is_selected == true && Paddle3Name == Player2Name && Paddle2Name == Player4Name && p2_is_paddle3 == true && p4_is_paddle2 == true) {
        p2_is_paddle3 = false;
        p2_is_paddle2 = true;
        p4_is_paddle2 = false;
        p4_is_paddle3 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle2_is_selected = false;
        paddle3_is_selected = false;
        change_sides = false;
    }
    // Player 4 on paddle 4; last of the Player 2 on paddle 3 group.
    if (change_sides == true && paddle3_is_selected == true && paddle4_is_selected == true && Paddle3Name == Player2Name && Paddle4Name == Player4Name && p2_is_paddle3 == true && p4_is_paddle4 == true) {
        p2_is_paddle3 = false;
        p2_is_paddle4 = true;
        p4_is_paddle4 = false;
        p4_is_paddle3 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle3_is_selected = false;
        paddle4_is_selected = false;
        change_sides = false;
    }
    // Player 2 on paddle 4 group. Trace with the computer on paddle 1: afterwards p2_is_paddle1
    // and cpu_is_paddle4 are true.
    if (change_sides == true && paddle1_is_selected == true && paddle4_is_selected == true && Paddle4Name == Player2Name && Paddle1Name == "CPU" && p2_is_paddle4 == true && cpu_is_paddle1 == true) {
        p2_is_paddle4 = false;
        p2_is_paddle1 = true;
        cpu_is_paddle1 = false;
        cpu_is_paddle4 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle1_is_selected = false;
        paddle4_is_selected = false;
        change_sides = false;
    }
    // Computer on paddle 2; paddles 2 and 4 are the selected pair.
    if (change_sides == true && paddle2_is_selected == true && paddle4_is_selected == true && Paddle4Name == Player2Name && Paddle2Name == "CPU" && p2_is_paddle4 == true && cpu_is_paddle2 == true) {
        p2_is_paddle4 = false;
        p2_is_paddle2 = true;
        cpu_is_paddle2 = false;
        cpu_is_paddle4 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle2_is_selected = false;
        paddle4_is_selected = false;
        change_sides = false;
    }
    // Computer on paddle 3. Trace: p2_is_paddle3 and cpu_is_paddle4 become true.
    if (change_sides == true && paddle3_is_selected == true && paddle4_is_selected == true && Paddle4Name == Player2Name && Paddle3Name == "CPU" && p2_is_paddle4 == true && cpu_is_paddle3 == true) {
        p2_is_paddle4 = false;
        p2_is_paddle3 = true;
        cpu_is_paddle3 = false;
        cpu_is_paddle4 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle3_is_selected = false;
        paddle4_is_selected = false;
        change_sides = false;
    }
    // Player 3 on paddle 1, Player 2 on paddle 4.
    if (change_sides == true && paddle1_is_selected == true && paddle4_is_selected == true && Paddle4Name == Player2Name && Paddle1Name == Player3Name && p2_is_paddle4 == true && p3_is_paddle1 == true) {
        p2_is_paddle4 = false;
        p2_is_paddle1 = true;
        p3_is_paddle1 = false;
        p3_is_paddle4 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle1_is_selected = false;
        paddle4_is_selected = false;
        change_sides = false;
    }
    // Player 3 on paddle 2. Trace: p2_is_paddle2 and p3_is_paddle4 become true.
    if (change_sides == true && paddle2_is_selected == true && paddle4_is_selected == true && Paddle4Name == Player2Name && Paddle2Name == Player3Name && p2_is_paddle4 == true && p3_is_paddle2 == true) {
        p2_is_paddle4 = false;
        p2_is_paddle2 = true;
        p3_is_paddle2 = false;
        p3_is_paddle4 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle2_is_selected = false;
        paddle4_is_selected = false;
        change_sides = false;
    }
    // Player 3 on paddle 3; paddles 3 and 4 are exchanged.
    if (change_sides == true && paddle3_is_selected == true && paddle4_is_selected == true && Paddle4Name == Player2Name && Paddle3Name == Player3Name && p2_is_paddle4 == true && p3_is_paddle3 == true) {
        p2_is_paddle4 = false;
        p2_is_paddle3 = true;
        p3_is_paddle3 = false;
        p3_is_paddle4 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle3_is_selected = false;
        paddle4_is_selected = false;
        change_sides = false;
    }
    // Player 4 on paddle 1. After the swap p2_is_paddle1 and p4_is_paddle4 are true.
    if (change_sides == true && paddle1_is_selected == true && paddle4_is_selected == true && Paddle4Name == Player2Name && Paddle1Name == Player4Name && p2_is_paddle4 == true && p4_is_paddle1 == true) {
        p2_is_paddle4 = false;
        p2_is_paddle1 = true;
        p4_is_paddle1 = false;
        p4_is_paddle4 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle1_is_selected = false;
        paddle4_is_selected = false;
        change_sides = false;
    }
    // Player 4 on paddle 2, Player 2 on paddle 4.
    if (change_sides == true && paddle2_is_selected == true && paddle4_is_selected == true && Paddle4Name == Player2Name && Paddle2Name == Player4Name && p2_is_paddle4 == true && p4_is_paddle2 == true) {
        p2_is_paddle4 = false;
        p2_is_paddle2 = true;
        p4_is_paddle2 = false;
        p4_is_paddle4 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle2_is_selected = false;
        paddle4_is_selected = false;
        change_sides = false;
    }
    // Last Player 2 block: Player 4 on paddle 3, Player 2 on paddle 4.
    if (change_sides == true && paddle3_is_selected == true && paddle4_is_selected == true && Paddle4Name == Player2Name && Paddle3Name == Player4Name && p2_is_paddle4 == true && p4_is_paddle3 == true) {
        p2_is_paddle4 = false;
        p2_is_paddle3 = true;
        p4_is_paddle3 = false;
        p4_is_paddle4 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle3_is_selected = false;
        paddle4_is_selected = false;
        change_sides = false;
    }
    // Player 3 groups pair only with the computer and Player 4, since arrangements with Players 1
    // and 2 already appear above, so each group has six blocks. Trace: p3_is_paddle2 and
    // cpu_is_paddle1 become true.
    if (change_sides == true && paddle1_is_selected == true && paddle2_is_selected == true && Paddle1Name == Player3Name && Paddle2Name == "CPU" && p3_is_paddle1 == true && cpu_is_paddle2 == true) {
        p3_is_paddle1 = false;
        p3_is_paddle2 = true;
        cpu_is_paddle2 = false;
        cpu_is_paddle1 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle1_is_selected = false;
        paddle2_is_selected = false;
        change_sides = false;
    }
    // Computer on paddle 3, Player 3 on paddle 1.
    if (change_sides == true && paddle1_is_selected == true && paddle3_is_selected == true && Paddle1Name == Player3Name && Paddle3Name == "CPU" && p3_is_paddle1 == true && cpu_is_paddle3 == true) {
        p3_is_paddle1 = false;
        p3_is_paddle3 = true;
        cpu_is_paddle3 = false;
        cpu_is_paddle1 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle1_is_selected = false;
        paddle3_is_selected = false;
        change_sides = false;
    }
    // Computer on paddle 4. Trace: p3_is_paddle4 and cpu_is_paddle1 become true.
    if (change_sides == true && paddle1_is_selected == true && paddle4_is_selected == true && Paddle1Name == Player3Name && Paddle4Name == "CPU" && p3_is_paddle1 == true && cpu_is_paddle4 == true) {
        p3_is_paddle1 = false;
        p3_is_paddle4 = true;
        cpu_is_paddle4 = false;
        cpu_is_paddle1 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle1_is_selected = false;
        paddle4_is_selected = false;
        change_sides = false;
    }
    // Player 4 on paddle 2. After the swap p3_is_paddle2 and p4_is_paddle1 are true.
    if (change_sides == true && paddle1_is_selected == true && paddle2_is_selected == true && Paddle1Name == Player3Name && Paddle2Name == Player4Name && p3_is_paddle1 == true && p4_is_paddle2 == true) {
        p3_is_paddle1 = false;
        p3_is_paddle2 = true;
        p4_is_paddle2 = false;
        p4_is_paddle1 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle1_is_selected = false;
        paddle2_is_selected = false;
        change_sides = false;
    }
    // Player 4 on paddle 3; paddles 1 and 3 are exchanged.
    if (change_sides == true && paddle1_is_selected == true && paddle3_is_selected == true && Paddle1Name == Player3Name && Paddle3Name == Player4Name && p3_is_paddle1 == true && p4_is_paddle3 == true) {
        p3_is_paddle1 = false;
        p3_is_paddle3 = true;
        p4_is_paddle3 = false;
        p4_is_paddle1 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle1_is_selected = false;
        paddle3_is_selected = false;
        change_sides = false;
    }
    // Player 4 on paddle 4; last of the Player 3 on paddle 1 group.
    if (change_sides == true && paddle1_is_selected == true && paddle4_is_selected == true && Paddle1Name == Player3Name && Paddle4Name == Player4Name && p3_is_paddle1 == true && p4_is_paddle4 == true) {
        p3_is_paddle1 = false;
        p3_is_paddle4 = true;
        p4_is_paddle4 = false;
        p4_is_paddle1 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle1_is_selected = false;
        paddle4_is_selected = false;
        change_sides = false;
    }
    // Player 3 on paddle 2 group. Trace with the computer on paddle 1: afterwards p3_is_paddle1
    // and cpu_is_paddle2 are true.
    if (change_sides == true && paddle1_is_selected == true && paddle2_is_selected == true && Paddle2Name == Player3Name && Paddle1Name == "CPU" && p3_is_paddle2 == true && cpu_is_paddle1 == true) {
        p3_is_paddle2 = false;
        p3_is_paddle1 = true;
        cpu_is_paddle1 = false;
        cpu_is_paddle2 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle1_is_selected = false;
        paddle2_is_selected = false;
        change_sides = false;
    }
    // Computer on paddle 3. Trace: p3_is_paddle3 and cpu_is_paddle2 become true.
    if (change_sides == true && paddle2_is_selected == true && paddle3_is_selected == true && Paddle2Name == Player3Name && Paddle3Name == "CPU" && p3_is_paddle2 == true && cpu_is_paddle3 == true) {
        p3_is_paddle2 = false;
        p3_is_paddle3 = true;
        cpu_is_paddle3 = false;
        cpu_is_paddle2 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle2_is_selected = false;
        paddle3_is_selected = false;
        change_sides = false;
    }
    // Computer on paddle 4, Player 3 on paddle 2.
    if (change_sides == true && paddle2_is_selected == true && paddle4_is_selected == true && Paddle2Name == Player3Name && Paddle4Name == "CPU" && p3_is_paddle2 == true && cpu_is_paddle4 == true) {
        p3_is_paddle2 = false;
        p3_is_paddle4 = true;
        cpu_is_paddle4 = false;
        cpu_is_paddle2 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle2_is_selected = false;
        paddle4_is_selected = false;
        change_sides = false;
    }
    // Player 4 on paddle 1. Trace: p3_is_paddle1 and p4_is_paddle2 become true.
    if (change_sides == true && paddle1_is_selected == true && paddle2_is_selected == true && Paddle2Name == Player3Name && Paddle1Name == Player4Name && p3_is_paddle2 == true && p4_is_paddle1 == true) {
        p3_is_paddle2 = false;
        p3_is_paddle1 = true;
        p4_is_paddle1 = false;
        p4_is_paddle2 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle1_is_selected = false;
        paddle2_is_selected = false;
        change_sides = false;
    }
    // Player 4 on paddle 3; paddles 2 and 3 are exchanged.
    if (change_sides == true && paddle2_is_selected == true && paddle3_is_selected == true && Paddle2Name == Player3Name && Paddle3Name == Player4Name && p3_is_paddle2 == true && p4_is_paddle3 == true) {
        p3_is_paddle2 = false;
        p3_is_paddle3 = true;
        p4_is_paddle3 = false;
        p4_is_paddle2 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle2_is_selected = false;
        paddle3_is_selected = false;
        change_sides = false;
    }
    // Player 4 on paddle 4; last of the Player 3 on paddle 2 group.
    if (change_sides == true && paddle2_is_selected == true && paddle4_is_selected == true && Paddle2Name == Player3Name && Paddle4Name == Player4Name && p3_is_paddle2 == true && p4_is_paddle4 == true) {
        p3_is_paddle2 = false;
        p3_is_paddle4 = true;
        p4_is_paddle4 = false;
        p4_is_paddle2 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle2_is_selected = false;
        paddle4_is_selected = false;
        change_sides = false;
    }
    // Player 3 on paddle 3 group. Trace with the computer on paddle 1: afterwards p3_is_paddle1
    // and cpu_is_paddle3 are true.
    if (change_sides == true && paddle1_is_selected == true && paddle3_is_selected == true && Paddle3Name == Player3Name && Paddle1Name == "CPU" && p3_is_paddle3 == true && cpu_is_paddle1 == true) {
        p3_is_paddle3 = false;
        p3_is_paddle1 = true;
        cpu_is_paddle1 = false;
        cpu_is_paddle3 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle1_is_selected = false;
        paddle3_is_selected = false;
        change_sides = false;
    }
    // Computer on paddle 2, Player 3 on paddle 3.
    if (change_sides == true && paddle2_is_selected == true && paddle3_is_selected == true && Paddle3Name == Player3Name && Paddle2Name == "CPU" && p3_is_paddle3 == true && cpu_is_paddle2 == true) {
        p3_is_paddle3 = false;
        p3_is_paddle2 = true;
        cpu_is_paddle2 = false;
        cpu_is_paddle3 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle2_is_selected = false;
        paddle3_is_selected = false;
        change_sides = false;
    }
    // Computer on paddle 4. Trace: p3_is_paddle4 and cpu_is_paddle3 become true.
    if (change_sides == true && paddle3_is_selected == true && paddle4_is_selected == true && Paddle3Name == Player3Name && Paddle4Name == "CPU" && p3_is_paddle3 == true && cpu_is_paddle4 == true) {
        p3_is_paddle3 = false;
        p3_is_paddle4 = true;
        cpu_is_paddle4 = false;
        cpu_is_paddle3 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle3_is_selected = false;
        paddle4_is_selected = false;
        change_sides = false;
    }
    // Player 4 on paddle 1. After the swap p3_is_paddle1 and p4_is_paddle3 are true.
    if (change_sides == true && paddle1_is_selected == true && paddle3_is_selected == true && Paddle3Name == Player3Name && Paddle1Name == Player4Name && p3_is_paddle3 == true && p4_is_paddle1 == true) {
        p3_is_paddle3 = false;
        p3_is_paddle1 = true;
        p4_is_paddle1 = false;
        p4_is_paddle3 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle1_is_selected = false;
        paddle3_is_selected = false;
        change_sides = false;
    }
    // Player 4 on paddle 2; paddles 2 and 3 are exchanged.
    if (change_sides == true && paddle2_is_selected == true && paddle3_is_selected == true && Paddle3Name == Player3Name && Paddle2Name == Player4Name && p3_is_paddle3 == true && p4_is_paddle2 == true) {
        p3_is_paddle3 = false;
        p3_is_paddle2 = true;
        p4_is_paddle2 = false;
        p4_is_paddle3 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle2_is_selected = false;
        paddle3_is_selected = false;
        change_sides = false;
    }
    // Player 4 on paddle 4; last of the Player 3 on paddle 3 group.
    if (change_sides == true && paddle3_is_selected == true && paddle4_is_selected == true && Paddle3Name == Player3Name && Paddle4Name == Player4Name && p3_is_paddle3 == true && p4_is_paddle4 == true) {
        p3_is_paddle3 = false;
        p3_is_paddle4 = true;
        p4_is_paddle4 = false;
        p4_is_paddle3 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle3_is_selected = false;
        paddle4_is_selected = false;
        change_sides = false;
    }
    // Player 3 on paddle 4 group. Trace with the computer on paddle 1: afterwards p3_is_paddle1
    // and cpu_is_paddle4 are true.
    if (change_sides == true && paddle1_is_selected == true && paddle4_is_selected == true && Paddle4Name == Player3Name && Paddle1Name == "CPU" && p3_is_paddle4 == true && cpu_is_paddle1 == true) {
        p3_is_paddle4 = false;
        p3_is_paddle1 = true;
        cpu_is_paddle1 = false;
        cpu_is_paddle4 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle1_is_selected = false;
        paddle4_is_selected = false;
        change_sides = false;
    }
    // Computer on paddle 2, Player 3 on paddle 4.
    if (change_sides == true && paddle2_is_selected == true && paddle4_is_selected == true && Paddle4Name == Player3Name && Paddle2Name == "CPU" && p3_is_paddle4 == true && cpu_is_paddle2 == true) {
        p3_is_paddle4 = false;
        p3_is_paddle2 = true;
        cpu_is_paddle2 = false;
        cpu_is_paddle4 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle2_is_selected = false;
        paddle4_is_selected = false;
        change_sides = false;
    }
    // Computer on paddle 3. Trace: p3_is_paddle3 and cpu_is_paddle4 become true.
    if (change_sides == true && paddle3_is_selected == true && paddle4_is_selected == true && Paddle4Name == Player3Name && Paddle3Name == "CPU" && p3_is_paddle4 == true && cpu_is_paddle3 == true) {
        p3_is_paddle4 = false;
        p3_is_paddle3 = true;
        cpu_is_paddle3 = false;
        cpu_is_paddle4 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle3_is_selected = false;
        paddle4_is_selected = false;
        change_sides = false;
    }
    // Player 4 on paddle 1. After the swap p3_is_paddle1 and p4_is_paddle4 are true.
    if (change_sides == true && paddle1_is_selected == true && paddle4_is_selected == true && Paddle4Name == Player3Name && Paddle1Name == Player4Name && p3_is_paddle4 == true && p4_is_paddle1 == true) {
        p3_is_paddle4 = false;
        p3_is_paddle1 = true;
        p4_is_paddle1 = false;
        p4_is_paddle4 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle1_is_selected = false;
        paddle4_is_selected = false;
        change_sides = false;
    }
    // Player 4 on paddle 2; paddles 2 and 4 are exchanged.
    if (change_sides == true && paddle2_is_selected == true && paddle4_is_selected == true && Paddle4Name == Player3Name && Paddle2Name == Player4Name && p3_is_paddle4 == true && p4_is_paddle2 == true) {
        p3_is_paddle4 = false;
        p3_is_paddle2 = true;
        p4_is_paddle2 = false;
        p4_is_paddle4 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle2_is_selected = false;
        paddle4_is_selected = false;
        change_sides = false;
    }
    // Last Player 3 block: Player 4 on paddle 3, Player 3 on paddle 4.
    if (change_sides == true && paddle3_is_selected == true && paddle4_is_selected == true && Paddle4Name == Player3Name && Paddle3Name == Player4Name && p3_is_paddle4 == true && p4_is_paddle3 == true) {
        p3_is_paddle4 = false;
        p3_is_paddle3 = true;
        p4_is_paddle3 = false;
        p4_is_paddle4 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle3_is_selected = false;
        paddle4_is_selected = false;
        change_sides = false;
    }
    // Player 4 groups face only the computer, because every pairing of Player 4 with another
    // player appears in an earlier group; each group holds three blocks, one per computer paddle.
    // Trace: p4_is_paddle2 and cpu_is_paddle1 become true.
    if (change_sides == true && paddle1_is_selected == true && paddle2_is_selected == true && Paddle1Name == Player4Name && Paddle2Name == "CPU" && p4_is_paddle1 == true && cpu_is_paddle2 == true) {
        p4_is_paddle1 = false;
        p4_is_paddle2 = true;
        cpu_is_paddle2 = false;
        cpu_is_paddle1 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle1_is_selected = false;
        paddle2_is_selected = false;
        change_sides = false;
    }
    // Computer on paddle 3, Player 4 on paddle 1.
    if (change_sides == true && paddle1_is_selected == true && paddle3_is_selected == true && Paddle1Name == Player4Name && Paddle3Name == "CPU" && p4_is_paddle1 == true && cpu_is_paddle3 == true) {
        p4_is_paddle1 = false;
        p4_is_paddle3 = true;
        cpu_is_paddle3 = false;
        cpu_is_paddle1 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle1_is_selected = false;
        paddle3_is_selected = false;
        change_sides = false;
    }
    // Computer on paddle 4. Trace: p4_is_paddle4 and cpu_is_paddle1 become true.
    if (change_sides == true && paddle1_is_selected == true && paddle4_is_selected == true && Paddle1Name == Player4Name && Paddle4Name == "CPU" && p4_is_paddle1 == true && cpu_is_paddle4 == true) {
        p4_is_paddle1 = false;
        p4_is_paddle4 = true;
        cpu_is_paddle4 = false;
        cpu_is_paddle1 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle1_is_selected = false;
        paddle4_is_selected = false;
        change_sides = false;
    }
    // Player 4 on paddle 2 group. Trace with the computer on paddle 1: afterwards p4_is_paddle1
    // and cpu_is_paddle2 are true.
    if (change_sides == true && paddle1_is_selected == true && paddle2_is_selected == true && Paddle2Name == Player4Name && Paddle1Name == "CPU" && p4_is_paddle2 == true && cpu_is_paddle1 == true) {
        p4_is_paddle2 = false;
        p4_is_paddle1 = true;
        cpu_is_paddle1 = false;
        cpu_is_paddle2 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle1_is_selected = false;
        paddle2_is_selected = false;
        change_sides = false;
    }
    // Computer on paddle 3; paddles 2 and 3 are exchanged.
    if (change_sides == true && paddle2_is_selected == true && paddle3_is_selected == true && Paddle2Name == Player4Name && Paddle3Name == "CPU" && p4_is_paddle2 == true && cpu_is_paddle3 == true) {
        p4_is_paddle2 = false;
        p4_is_paddle3 = true;
        cpu_is_paddle3 = false;
        cpu_is_paddle2 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle2_is_selected = false;
        paddle3_is_selected = false;
        change_sides = false;
    }
    // Computer on paddle 4. Trace: p4_is_paddle4 and cpu_is_paddle2 become true.
    if (change_sides == true && paddle2_is_selected == true && paddle4_is_selected == true && Paddle2Name == Player4Name && Paddle4Name == "CPU" && p4_is_paddle2 == true && cpu_is_paddle4 == true) {
        p4_is_paddle2 = false;
        p4_is_paddle4 = true;
        cpu_is_paddle4 = false;
        cpu_is_paddle2 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle2_is_selected = false;
        paddle4_is_selected = false;
        change_sides = false;
    }
    // Player 4 on paddle 3 group. Trace with the computer on paddle 1: afterwards p4_is_paddle1
    // and cpu_is_paddle3 are true.
    if (change_sides == true && paddle1_is_selected == true && paddle3_is_selected == true && Paddle3Name == Player4Name && Paddle1Name == "CPU" && p4_is_paddle3 == true && cpu_is_paddle1 == true) {
        p4_is_paddle3 = false;
        p4_is_paddle1 = true;
        cpu_is_paddle1 = false;
        cpu_is_paddle3 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle1_is_selected = false;
        paddle3_is_selected = false;
        change_sides = false;
    }
    // Computer on paddle 2, Player 4 on paddle 3.
    if (change_sides == true && paddle2_is_selected == true && paddle3_is_selected == true && Paddle3Name == Player4Name && Paddle2Name == "CPU" && p4_is_paddle3 == true && cpu_is_paddle2 == true) {
        p4_is_paddle3 = false;
        p4_is_paddle2 = true;
        cpu_is_paddle2 = false;
        cpu_is_paddle3 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle2_is_selected = false;
        paddle3_is_selected = false;
        change_sides = false;
    }
    // Computer on paddle 4; paddles 3 and 4 are exchanged.
    if (change_sides == true && paddle3_is_selected == true && paddle4_is_selected == true && Paddle3Name == Player4Name && Paddle4Name == "CPU" && p4_is_paddle3 == true && cpu_is_paddle4 == true) {
        p4_is_paddle3 = false;
        p4_is_paddle4 = true;
        cpu_is_paddle4 = false;
        cpu_is_paddle3 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle3_is_selected = false;
        paddle4_is_selected = false;
        change_sides = false;
    }
    // Player 4 on paddle 4 group. Trace with the computer on paddle 1: afterwards p4_is_paddle1
    // and cpu_is_paddle4 are true.
    if (change_sides == true && paddle1_is_selected == true && paddle4_is_selected == true && Paddle4Name == Player4Name && Paddle1Name == "CPU" && p4_is_paddle4 == true && cpu_is_paddle1 == true) {
        p4_is_paddle4 = false;
        p4_is_paddle1 = true;
        cpu_is_paddle1 = false;
        cpu_is_paddle4 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle1_is_selected = false;
        paddle4_is_selected = false;
        change_sides = false;
    }
    // Computer on paddle 2. Trace: p4_is_paddle2 and cpu_is_paddle4 become true.
    if (change_sides == true && paddle2_is_selected == true && paddle4_is_selected == true && Paddle4Name == Player4Name && Paddle2Name == "CPU" && p4_is_paddle4 == true && cpu_is_paddle2 == true) {
        p4_is_paddle4 = false;
        p4_is_paddle2 = true;
        cpu_is_paddle2 = false;
        cpu_is_paddle4 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle2_is_selected = false;
        paddle4_is_selected = false;
        change_sides = false;
    }
    // Last block in the chain: computer on paddle 3, Player 4 on paddle 4. If no block has matched
    // by this point, change_sides is still true when the code below runs.
    if (change_sides == true && paddle3_is_selected == true && paddle4_is_selected == true && Paddle4Name == Player4Name && Paddle3Name == "CPU" && p4_is_paddle4 == true && cpu_is_paddle3 == true) {
        p4_is_paddle4 = false;
        p4_is_paddle3 = true;
        cpu_is_paddle3 = false;
        cpu_is_paddle4 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        paddle3_is_selected = false;
        paddle4_is_selected = false;
        change_sides = false;
    }

        // This code sits outside every if in the chain, so it runs on every call: after a swap,
        // after a computer-only match, after no match, and when change_sides was false from the
        // start. Scrolling is stopped in both directions.
        scroll_up = false;
        scroll_down = false;
        // Each highlight is tested before it is cleared, but assigning false to a flag that is
        // already false changes nothing. The four tests together therefore have the same effect as
        // clearing all four highlights unconditionally, so afterwards no paddle is highlighted.
        if (paddle1_is_highlighted == true) {
            paddle1_is_highlighted = false;
        }
        if (paddle2_is_highlighted == true) {
            paddle2_is_highlighted = false;
        }
        if (paddle3_is_highlighted == true) {
            paddle3_is_highlighted = false;
        }
        if (paddle4_is_highlighted == true) {
            paddle4_is_highlighted = false;
        }
    }
}
