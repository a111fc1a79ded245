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
    /// Takes no arguments and returns nothing, so every input and output is a field of the class. A
    /// block swaps two occupants only when change_sides is true, both chosen paddles' selection
    /// flags are true, the paddle names equal the two occupants' names (or "CPU"), and the matching
    /// ownership flags are true. Paddle1Name to Paddle4Name are read here but never written. After
    /// a swap they still hold the previous occupants, and only the ownership flags,
    /// lobbyInformation1 to 4 and update_game_lobby record the change.
    /// </summary>
    void ChangeSides() {
    
    // Paddles 1 and 2 both held by the computer. The six computer-only blocks come first and write
    // no ownership flag, because exchanging two computer seats leaves every flag as it was. They
    // also leave lobbyInformation and update_game_lobby untouched and only consume the request and
    // the selection. The guard needs both "CPU" names and both cpu_is flags, so a paddle named
    // "CPU" whose cpu_is flag is false is not handled here and goes on to be tested by the later
    // blocks.
    if (change_sides == true && paddle1_is_selected == true && paddle2_is_selected == true && Paddle1Name == "CPU" && Paddle2Name == "CPU" && cpu_is_paddle1 == true && cpu_is_paddle2 == true) {
        // Both selection flags are cleared together with change_sides, so a new request needs two
        // fresh selections. Nothing else in the method clears these flags when no block matches.
        // If change_sides were set again with the old selection still in place, this same block
        // would match at once.
        paddle1_is_selected = false;
        paddle2_is_selected = false;
        change_sides = false;
    }
    // Computer on paddles 1 and 3. The selection flags are plain booleans, so the order in which
    // the two paddles were picked leaves no trace. Every guard in this method simply tests the
    // lower-numbered paddle's flag first.
    if (change_sides == true && paddle1_is_selected == true && paddle3_is_selected == true && Paddle1Name == "CPU" && Paddle3Name == "CPU" && cpu_is_paddle1 == true && cpu_is_paddle3 == true) {
        paddle1_is_selected = false;
        paddle3_is_selected = false;
        change_sides = false;
    }
    // Computer on paddles 1 and 4. The && operator stops at the first false test, so once
    // change_sides is false the name comparisons and flag checks in every later guard are never
    // evaluated.
    if (change_sides == true && paddle1_is_selected == true && paddle4_is_selected == true && Paddle1Name == "CPU" && Paddle4Name == "CPU" && cpu_is_paddle1 == true && cpu_is_paddle4 == true) {
        paddle1_is_selected = false;
        paddle4_is_selected = false;
        change_sides = false;
    }
    // Computer on paddles 2 and 3. Like the rest of this group, a match here ends the chain for
    // this call, because every later guard starts with change_sides.
    if (change_sides == true && paddle2_is_selected == true && paddle3_is_selected == true && Paddle2Name == "CPU" && Paddle3Name == "CPU" && cpu_is_paddle2 == true && cpu_is_paddle3 == true) {
        paddle2_is_selected = false;
        paddle3_is_selected = false;
        change_sides = false;
    }
    // Computer on paddles 2 and 4; paddle1_is_selected and paddle3_is_selected play no part in
    // this guard.
    if (change_sides == true && paddle2_is_selected == true && paddle4_is_selected == true && Paddle2Name == "CPU" && Paddle4Name == "CPU" && cpu_is_paddle2 == true && cpu_is_paddle4 == true) {
        paddle2_is_selected = false;
        paddle4_is_selected = false;
        change_sides = false;
    }
    // Computer on paddles 3 and 4, the last computer-only pair; every block after this one moves
    // occupants between paddles.
    if (change_sides == true && paddle3_is_selected == true && paddle4_is_selected == true && Paddle3Name == "CPU" && Paddle4Name == "CPU" && cpu_is_paddle3 == true && cpu_is_paddle4 == true) {
        paddle3_is_selected = false;
        paddle4_is_selected = false;
        change_sides = false;
    }
    // First block that moves occupants: Player 1 on paddle 1, computer on paddle 2. Every such
    // block has the same body: four ownership writes, all four lobbyInformation values nulled,
    // update_game_lobby raised, then both selection flags and change_sides cleared. Trace with
    // paddles 1 and 2 selected, Paddle1Name equal to Player1Name, Paddle2Name "CPU", and
    // p1_is_paddle1 and cpu_is_paddle2 true. The guard passes, and the body leaves p1_is_paddle2
    // and cpu_is_paddle1 true and the other two false.
    if (change_sides == true && paddle1_is_selected == true && paddle2_is_selected == true && Paddle1Name == Player1Name && Paddle2Name == "CPU" && p1_is_paddle1 == true && cpu_is_paddle2 == true) {
        // Each occupant loses its old paddle flag and gains the other paddle's flag, so the number
        // of true flags per occupant does not change. The four writes hit four different fields,
        // so their order is free. Flags for paddles outside the pair, such as p1_is_paddle3 or
        // cpu_is_paddle4, are not touched.
        p1_is_paddle1 = false;
        p1_is_paddle2 = true;
        cpu_is_paddle2 = false;
        cpu_is_paddle1 = true;
        // All four lobbyInformation values are nulled, not just the two for the exchanged paddles,
        // so every paddle's entry is empty after any swap, whichever pair moved.
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        // This method only ever sets update_game_lobby to true and never clears it; the
        // computer-only blocks above leave it as it was.
        update_game_lobby = true;
        // Clearing these flags along with change_sides keeps the rest of the chain from acting on
        // the new arrangement. After this body, p1_is_paddle2 and cpu_is_paddle1 are true, which
        // are the flags the later block for Player 1 on paddle 2 with the computer on paddle 1
        // tests. That block would still fail on names, since Paddle2Name was not rewritten and
        // still reads "CPU", but change_sides being false stops it at its first test.
        paddle1_is_selected = false;
        paddle2_is_selected = false;
        change_sides = false;
    }
    // Player 1 on paddle 1 with the computer on paddle 3. Selection flags outside the guard are
    // ignored. Example: paddles 1, 2 and 3 are all selected, with Player 1 on 1, the computer on 2
    // and Player 2 on 3. No computer-only block matches, the paddle 1 and 2 block above wins, and
    // paddle3_is_selected is still true when the call returns.
    if (change_sides == true && paddle1_is_selected == true && paddle3_is_selected == true && Paddle1Name == Player1Name && Paddle3Name == "CPU" && p1_is_paddle1 == true && cpu_is_paddle3 == true) {
        // Player 1 moves to paddle 3 and the computer to paddle 1. cpu_is_paddle2 and
        // cpu_is_paddle4 keep whatever they held, so the computer on any other paddle stays there.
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
    // Player 1 on paddle 1 with the computer on paddle 4. Within each group the partner's paddle
    // runs through the three paddles other than the first occupant's, lowest first, which here
    // means 2, 3 and 4.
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
    // Player 1 on paddle 1 with Player 2 on paddle 2. With two human occupants, the name tests
    // alone cannot separate players whose names are equal. Example: both names are the same text,
    // Player 2 sits on paddle 1 and Player 1 on paddle 2. Here p1_is_paddle1 is false, so this
    // block fails, and the later block for Player 1 on paddle 2 with Player 2 on paddle 1 matches
    // through p1_is_paddle2 and p2_is_paddle1.
    if (change_sides == true && paddle1_is_selected == true && paddle2_is_selected == true && Paddle1Name == Player1Name && Paddle2Name == Player2Name && p1_is_paddle1 == true && p2_is_paddle2 == true) {
        // Before: p1_is_paddle1 and p2_is_paddle2 are true. After: p1_is_paddle2 and p2_is_paddle1
        // are true and the first two are false. Player 1's and Player 2's flags for paddles 3 and
        // 4 keep their values.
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
    // Player 1 on paddle 1 with Player 2 on paddle 3. The selection test pairs paddle 1 with
    // paddle 3 and leaves paddle 2's flag out, whatever its value.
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
    // Player 1 on paddle 1 with Player 2 on paddle 4; afterwards Player 2 holds paddle 1 and
    // Player 1 holds paddle 4.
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
    // Player 1 on paddle 1 with Player 3 as partner, on paddles 2, 3 and 4 in this and the next
    // two blocks. These blocks mirror the Player 2 ones, with only the name field and the p3_is
    // flags differing.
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
    // Player 1 on paddle 1 with Player 3 on paddle 3. p1_is_paddle1 and p3_is_paddle3 go false,
    // and p1_is_paddle3 and p3_is_paddle1 go true.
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
    // Player 1 on paddle 1 with Player 3 on paddle 4.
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
    // Player 1 on paddle 1 with Player 4 as partner. This opens the last of the four Player 1 on
    // paddle 1 groups, which together pair Player 1 with the computer and with each other player
    // on each of paddles 2 to 4, twelve blocks in all.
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
    // Player 1 on paddle 1 with Player 4 on paddle 4, the last of those twelve blocks.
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
    // Player 1 on paddle 2 with the computer on paddle 1, the reverse of the first moving block.
    // The name tests now name paddle 2 first, while the selection test still names paddle 1 first.
    // Trace: with p1_is_paddle2 and cpu_is_paddle1 true and paddles 1 and 2 selected, the body
    // leaves p1_is_paddle1 and cpu_is_paddle2 true and the other two false.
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
    // Player 1 on paddle 2 with the computer on paddle 3. Paddle 1 is not part of this pair, so
    // paddle1_is_selected plays no part.
    if (change_sides == true && paddle2_is_selected == true && paddle3_is_selected == true && Paddle2Name == Player1Name && Paddle3Name == "CPU" && p1_is_paddle2 == true && cpu_is_paddle3 == true) {
        // Player 1 moves from paddle 2 to paddle 3 and the computer from 3 to 2; both occupants'
        // paddle 1 and paddle 4 flags stay as they were.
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
    // Player 1 on paddle 2 with the computer on paddle 4.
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
    // Player 1 on paddle 2 with Player 2 on paddle 1, the mirror of the block for Player 1 on 1
    // and Player 2 on 2. It tests the same selection flags but the opposite ownership flags, so
    // those flags tell the two blocks apart.
    if (change_sides == true && paddle1_is_selected == true && paddle2_is_selected == true && Paddle2Name == Player1Name && Paddle1Name == Player2Name && p1_is_paddle2 == true && p2_is_paddle1 == true) {
        // Player 1 returns to paddle 1 and Player 2 to paddle 2, while p1_is_paddle2 and
        // p2_is_paddle1 go false.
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
    // Player 1 on paddle 2 with Player 2 on paddle 3.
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
    // Player 1 on paddle 2 with Player 2 on paddle 4.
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
    // Player 1 on paddle 2 with Player 3 on paddle 1; the selection test again names paddle 1
    // first.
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
    // Player 1 on paddle 2 with Player 3 on paddle 3.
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
    // Player 1 on paddle 2 with Player 3 on paddle 4.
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
    // Player 1 on paddle 2 with Player 4 on paddle 1.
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
    // Player 1 on paddle 2 with Player 4 on paddle 3.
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
    // Player 1 on paddle 2 with Player 4 on paddle 4, closing the twelve blocks for Player 1 on
    // paddle 2.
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
    // Player 1 on paddle 3 with the computer on paddle 1. Each of Player 1's four paddle positions
    // opens a group of twelve blocks, and this is the third. The partner runs over the computer,
    // Player 2, Player 3 and Player 4 on paddles 1, 2 and 4.
    if (change_sides == true && paddle1_is_selected == true && paddle3_is_selected == true && Paddle3Name == Player1Name && Paddle1Name == "CPU" && p1_is_paddle3 == true && cpu_is_paddle1 == true) {
        // Trace: p1_is_paddle3 and cpu_is_paddle1 true become p1_is_paddle1 and cpu_is_paddle3
        // true, with the first two now false.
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
    if (change_sides == true && paddle3_is_selected == true && paddle4_is_selected == true && Paddle3Name == Player1Name && Paddle4Name == "CPU" && p1_is_paddle3 == true && cpu_is_paddle4 == true) {
        // Player 1 moves from paddle 3 to paddle 4 and the computer from 4 to 3; the selection
        // flags cleared below are those for paddles 3 and 4.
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
    // Player 1 on paddle 3 with Player 2 on paddle 1.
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
    // Player 1 on paddle 3 with Player 3 on paddle 1.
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
    // Player 1 on paddle 3 with Player 4 on paddle 1.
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
    // Player 1 on paddle 3 with Player 4 on paddle 4.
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
    // Player 1 on paddle 4 with the computer on paddle 1, the first block of the last group for
    // Player 1. paddle4_is_selected is tested by every guard in this group.
    if (change_sides == true && paddle1_is_selected == true && paddle4_is_selected == true && Paddle4Name == Player1Name && Paddle1Name == "CPU" && p1_is_paddle4 == true && cpu_is_paddle1 == true) {
        // Trace: p1_is_paddle4 and cpu_is_paddle1 true become p1_is_paddle1 and cpu_is_paddle4
        // true.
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
    // Player 1 on paddle 4 with Player 2 on paddle 1.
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
    // Player 1 on paddle 4 with Player 3 on paddle 1.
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
    // Player 1 on paddle 4 with Player 4 on paddle 1.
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
    // Player 1 on paddle 4 with Player 4 on paddle 3, the last block that involves Player 1. By
    // here, each pairing of Player 1 with another occupant has been tested for each arrangement of
    // the two on the four paddles.
    if (change_sides == true && paddle3_is_selected == true && paddle4_is_selected == true && Paddle4Name == Player1Name && Paddle3Name == Player4Name && p1_is_paddle4 == true && p4_is_paddle3 == true) {
        // Trace: p1_is_paddle4 and p4_is_paddle3 true become p1_is_paddle3 and p4_is_paddle4 true.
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
    // Player 2 on paddle 1 with the computer on paddle 2. Player 1 no longer appears as a partner,
    // because each pair of players is listed under its lower-numbered player, while the computer
    // is a partner under every player. Player 2's groups therefore pair it with the computer,
    // Player 3 and Player 4, nine blocks per paddle instead of twelve.
    if (change_sides == true && paddle1_is_selected == true && paddle2_is_selected == true && Paddle1Name == Player2Name && Paddle2Name == "CPU" && p2_is_paddle1 == true && cpu_is_paddle2 == true) {
        // Before: p2_is_paddle1 and cpu_is_paddle2 are true. After: p2_is_paddle2 and
        // cpu_is_paddle1 are true. Player 2's and the computer's flags for paddles 3 and 4 are
        // left as they were.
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
    // Player 2 on paddle 1 with the computer on paddle 3.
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
    // Player 2 on paddle 1 with the computer on paddle 4.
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
    // Player 2 on paddle 1 with Player 3 on paddle 2. The guard needs p2_is_paddle1 and
    // p3_is_paddle2 as well as the matching names.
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
    // Player 2 on paddle 1 with Player 4 on paddle 2.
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
    // Player 2 on paddle 2 with the computer on paddle 1. As in the Player 1 groups, the name
    // tests start with the player's own paddle while the selection flags are tested lowest paddle
    // first.
    if (change_sides == true && paddle1_is_selected == true && paddle2_is_selected == true && Paddle2Name == Player2Name && Paddle1Name == "CPU" && p2_is_paddle2 == true && cpu_is_paddle1 == true) {
        // Trace: p2_is_paddle2 and cpu_is_paddle1 true become p2_is_paddle1 and cpu_is_paddle2
        // true.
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
    // Player 2 on paddle 2 with Player 3 on paddle 1.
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
    // Player 2 on paddle 2 with Player 4 on paddle 1.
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
    // Player 2 on paddle 3 with the computer on paddle 1; paddles 1 and 3 are the selected pair.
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
    if (change_sides == true && paddle3_is_selected == true && paddle4_is_selected == true && Paddle3Name == Player2Name && Paddle4Name == "CPU" && p2_is_paddle3 == true && cpu_is_paddle4 == true) {
        // Player 2 moves from paddle 3 to paddle 4 and the computer from 4 to 3, with each
        // occupant still holding one flag for this pair of paddles.
        p2_is_paddle3 = false;
        p2_is_paddle4 = true;
        cpu_is_paddle4 = false;
        cpu_is_paddle3 = true;
        lobbyInformation1 = null;
        lobbyInformation2 = null;
        lobbyInformation3 = null;
        lobbyInformation4 = null;
        update_game_lobby = true;
        // Only paddle 3's and paddle 4's selection flags are cleared here. As in every block, only
        // the two flags the guard tested are reset, and paddle1_is_selected and
        // paddle2_is_selected keep their values.
        paddle3_is_selected = false;
        paddle4_is_selected = false;
        change_sides = false;
    }
    // Player 2 on paddle 3 with Player 3 on paddle 1.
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
    if (change_sides == true && paddle2_is_selected == true && paddle3_is_selected == true && Paddle3Name == Player2Name && Paddle2Name == Player3Name && p2_is_paddle3 == true && p3_is_paddle2 == true) {
        // Player 2 moves from paddle 3 to paddle 2 and Player 3 from paddle 2 to paddle 3.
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
    // Player 2 on paddle 3 with Player 4 on paddle 1.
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
    // Player 2 on paddle 4 with the computer on paddle 1, the first block of the last group for
    // Player 2.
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
    // Player 2 on paddle 4 with Player 3 on paddle 1.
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
    // Player 2 on paddle 4 with Player 4 on paddle 1.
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
    // Player 2 on paddle 4 with Player 4 on paddle 3, the last Player 2 block. Player 2 has now
    // been paired with the computer, Player 3 and Player 4 from each of its four paddles.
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
    // Player 3 on paddle 1 with the computer on paddle 2. Player 3's groups pair it only with the
    // computer and Player 4, six blocks per paddle, because its pairs with Player 1 and Player 2
    // were listed under those players.
    if (change_sides == true && paddle1_is_selected == true && paddle2_is_selected == true && Paddle1Name == Player3Name && Paddle2Name == "CPU" && p3_is_paddle1 == true && cpu_is_paddle2 == true) {
        // Trace: p3_is_paddle1 and cpu_is_paddle2 true become p3_is_paddle2 and cpu_is_paddle1
        // true, while Player 3's paddle 3 and paddle 4 flags are untouched.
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
    // Player 3 on paddle 1 with Player 4 on paddle 2.
    if (change_sides == true && paddle1_is_selected == true && paddle2_is_selected == true && Paddle1Name == Player3Name && Paddle2Name == Player4Name && p3_is_paddle1 == true && p4_is_paddle2 == true) {
        // Player 3 moves from paddle 1 to paddle 2 and Player 4 from paddle 2 to paddle 1.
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
    // Player 3 on paddle 2 with the computer on paddle 1; the selection test still starts with
    // paddle 1.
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
    // Player 3 on paddle 2 with Player 4 on paddle 1.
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
    // Player 3 on paddle 3 with the computer on paddle 1.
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
    // Player 3 on paddle 3 with Player 4 on paddle 1.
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
    if (change_sides == true && paddle3_is_selected == true && paddle4_is_selected == true && Paddle3Name == Player3Name && Paddle4Name == Player4Name && p3_is_paddle3 == true && p4_is_paddle4 == true) {
        // Player 3 moves from paddle 3 to paddle 4 and Player 4 from paddle 4 to paddle 3.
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
    // Player 3 on paddle 4 with the computer on paddle 1.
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
    // Player 3 on paddle 4 with Player 4 on paddle 1.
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
    // Player 3 on paddle 4 with Player 4 on paddle 3, the last Player 3 block.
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
    // Player 4 on paddle 1 with the computer on paddle 2. Only the computer remains as a partner
    // for Player 4, so its groups have three blocks each, twelve in all, and they end the chain.
    if (change_sides == true && paddle1_is_selected == true && paddle2_is_selected == true && Paddle1Name == Player4Name && Paddle2Name == "CPU" && p4_is_paddle1 == true && cpu_is_paddle2 == true) {
        // Trace: p4_is_paddle1 and cpu_is_paddle2 true become p4_is_paddle2 and cpu_is_paddle1
        // true.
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
    // Player 4 on paddle 2 with the computer on paddle 1.
    if (change_sides == true && paddle1_is_selected == true && paddle2_is_selected == true && Paddle2Name == Player4Name && Paddle1Name == "CPU" && p4_is_paddle2 == true && cpu_is_paddle1 == true) {
        // Player 4 moves from paddle 2 to paddle 1 and the computer from paddle 1 to paddle 2.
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
    // Player 4 on paddle 3 with the computer on paddle 1.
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
    // Player 4 on paddle 4 with the computer on paddle 1.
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
    // Last block of the chain: Player 4 on paddle 4 with the computer on paddle 3. If this block
    // also fails, the call ends without a swap, and change_sides and the selection flags keep
    // their values for the next call.
    if (change_sides == true && paddle3_is_selected == true && paddle4_is_selected == true && Paddle4Name == Player4Name && Paddle3Name == "CPU" && p4_is_paddle4 == true && cpu_is_paddle3 == true) {
        // Trace: p4_is_paddle4 and cpu_is_paddle3 true become p4_is_paddle3 and cpu_is_paddle4
        // true.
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

        // This reset runs on every call after the chain, whether or not a block matched. Scrolling
        // and highlighting are dropped even when no block fit. In that case change_sides and the
        // selection flags are still set on return, while the scroll and highlight state is already
        // cleared.
        scroll_up = false;
        scroll_down = false;
        // Each highlight check only guards a write of false, so the result is the same as clearing
        // all four flags unconditionally. Every paddle ends unhighlighted, including paddles that
        // were neither selected nor swapped.
        if (paddle1_is_highlighted == true) {
            paddle1_is_highlighted = false;
        }
        // Paddle 2's highlight is cleared even when paddle 2 took no part in a swap during this
        // call.
        if (paddle2_is_highlighted == true) {
            paddle2_is_highlighted = false;
        }
        // Paddle 3's highlight is cleared the same way, regardless of whether a block matched.
        if (paddle3_is_highlighted == true) {
            paddle3_is_highlighted = false;
        }
        // Paddle 4's highlight is cleared last; after this, no paddle highlight flag is true when
        // the method returns.
        if (paddle4_is_highlighted == true) {
            paddle4_is_highlighted = false;
        }
    }
}
