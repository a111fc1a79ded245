/*
 * Drives the lobby's four slot labels and records end-of-match results for the local profile.
 * DrawGameLobby first shows each slot label. It then picks the label's colour from that slot's
 * highlight and selection flags, the shared change_host, change_sides and remove_player flags, and
 * the ready flag of whichever player sits on the slot, and last copies in the slot's text.
 * UpdateLeaderboardStats reads final scores and paddle names to count online wins and losses per
 * mode. UpdateAchievements turns trophy and story-progress flags into unlocks. Both stat methods
 * leave the counting and unlocking to calls on yourLeaderboardStats and yourAchievements.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Dual_Pong_PC : MonoBehaviour {

    /// <summary>
    /// Declares a single key, GameEvent, whose underlying value is 0.
    /// </summary>
    private enum SessionProperty {
        GameEvent
    };

    /// <summary>
    /// Lists the four match modes in declaration order, so their integer values run Singles 0, Team
    /// 1, Battle 2, ClassicPong 3; reordering the members changes those values.
    /// </summary>
    private enum GameEvent {
        Singles,
        Team,
        Battle,
        ClassicPong,
    };

    /// <summary>
    /// Refreshes the four lobby labels from the current lobby state and keeps no state of its own,
    /// so it can run every frame. Any flag combination that matches none of a slot's colour
    /// branches leaves that label's colour as it was after the previous call.
    /// </summary>
    private void DrawGameLobby()
    {

        // Each label is switched on only when it exists and is inactive, so repeated calls skip
        // redundant SetActive calls; the four blocks are independent, so one missing label does
        // not stop the others from showing.
        if (LobbyInformation1UIText != null && LobbyInformation1UIText.activeInHierarchy == false) {
            LobbyInformation1UIText.SetActive(true);
        }

        if (LobbyInformation2UIText != null && LobbyInformation2UIText.activeInHierarchy == false) {
            LobbyInformation2UIText.SetActive(true);
        }

        if (LobbyInformation3UIText != null && LobbyInformation3UIText.activeInHierarchy == false) {
            LobbyInformation3UIText.SetActive(true);
        }

        if (LobbyInformation4UIText != null && LobbyInformation4UIText.activeInHierarchy == false) {
            LobbyInformation4UIText.SetActive(true);
        }

        // Slot 1's colour rules run in sequence rather than as else-ifs, so when several match,
        // the last one wins. The order is: white for an unready occupant, then yellow, blue or red
        // for the host, side-change or remove action on a highlighted slot, then green for a ready
        // occupant, then grey. Each p1..p4 test checks whether that player occupies paddle 1, so
        // only the occupant's ready flag decides between white and green.
        if (paddle1_is_highlighted == false && paddle1_is_selected == false && p1_is_paddle1 == true && player1_is_ready == false) {
            LobbyInformation1UIText.GetComponent<Text>().color = Color.white;
        }

        if (paddle1_is_highlighted == false && paddle1_is_selected == false && p2_is_paddle1 == true && player2_is_ready == false) {
            LobbyInformation1UIText.GetComponent<Text>().color = Color.white;
        }

        if (paddle1_is_highlighted == false && paddle1_is_selected == false && p3_is_paddle1 == true && player3_is_ready == false) {
            LobbyInformation1UIText.GetComponent<Text>().color = Color.white;
        }

        if (paddle1_is_highlighted == false && paddle1_is_selected == false && p4_is_paddle1 == true && player4_is_ready == false) {
            LobbyInformation1UIText.GetComponent<Text>().color = Color.white;
        }

        // A highlight colour needs exactly one of the three action flags set; with two or none of
        // them true, no highlight branch fires and the colour keeps its earlier value. Example:
        // highlighted with change_host true and the other two false gives yellow.
        if (paddle1_is_highlighted == true && change_host == true && change_sides == false && remove_player == false) {
            LobbyInformation1UIText.GetComponent<Text>().color = Color.yellow;
        }

        if (paddle1_is_highlighted == true && change_host == false && change_sides == true && remove_player == false) {
            LobbyInformation1UIText.GetComponent<Text>().color = Color.blue;
        }

        if (paddle1_is_highlighted == true && change_host == false && change_sides == false && remove_player == true) {
            LobbyInformation1UIText.GetComponent<Text>().color = Color.red;
        }

        // The green checks come after the white ones, so if the flags place more than one player
        // on paddle 1 and any of them is ready, the label ends up green.
        if (paddle1_is_highlighted == false && paddle1_is_selected == false && p1_is_paddle1 == true && player1_is_ready == true) {
            LobbyInformation1UIText.GetComponent<Text>().color = Color.green;
        }

        if (paddle1_is_highlighted == false && paddle1_is_selected == false && p2_is_paddle1 == true && player2_is_ready == true) {
            LobbyInformation1UIText.GetComponent<Text>().color = Color.green;
        }

        if (paddle1_is_highlighted == false && paddle1_is_selected == false && p3_is_paddle1 == true && player3_is_ready == true) {
            LobbyInformation1UIText.GetComponent<Text>().color = Color.green;
        }

        if (paddle1_is_highlighted == false && paddle1_is_selected == false && p4_is_paddle1 == true && player4_is_ready == true) {
            LobbyInformation1UIText.GetComponent<Text>().color = Color.green;
        }

        // Grey applies to a slot that is selected but not highlighted while only change_sides is
        // active; white and green both require the slot to be unselected, so they never compete
        // with this rule.
        if (paddle1_is_highlighted == false && paddle1_is_selected == true && change_host == false && change_sides == true && remove_player == false) {
            LobbyInformation1UIText.GetComponent<Text>().color = Color.gray;
        }

        // Text is written after the colour and only when lobbyInformation1 is non-null, so a null
        // string leaves the label's previous text in place.
        if (lobbyInformation1 != null) {
            LobbyInformation1UIText.GetComponent<Text>().text = lobbyInformation1;
        }

        // Slots 2 to 4 repeat slot 1's rules with their own highlight, selection and pN_is_paddleN
        // flags and their own label, so a change to the colour scheme has to be made in all four
        // blocks to keep the slots consistent.
        if (paddle2_is_highlighted == false && paddle2_is_selected == false && p1_is_paddle2 == true && player1_is_ready == false) {
            LobbyInformation2UIText.GetComponent<Text>().color = Color.white;
        }

        if (paddle2_is_highlighted == false && paddle2_is_selected == false && p2_is_paddle2 == true && player2_is_ready == false) {
            LobbyInformation2UIText.GetComponent<Text>().color = Color.white;
        }

        if (paddle2_is_highlighted == false && paddle2_is_selected == false && p3_is_paddle2 == true && player3_is_ready == false) {
            LobbyInformation2UIText.GetComponent<Text>().color = Color.white;
        }

        if (paddle2_is_highlighted == false && paddle2_is_selected == false && p4_is_paddle2 == true && player4_is_ready == false) {
            LobbyInformation2UIText.GetComponent<Text>().color = Color.white;
        }

        if (paddle2_is_highlighted == true && change_host == true && change_sides == false && remove_player == false) {
            LobbyInformation2UIText.GetComponent<Text>().color = Color.yellow;
        }

        if (paddle2_is_highlighted == true && change_host == false && change_sides == true && remove_player == false) {
            LobbyInformation2UIText.GetComponent<Text>().color = Color.blue;
        }

        if (paddle2_is_highlighted == true && change_host == false && change_sides == false && remove_player == true) {
            LobbyInformation2UIText.GetComponent<Text>().color = Color.red;
        }

        if (paddle2_is_highlighted == false && paddle2_is_selected == false && p1_is_paddle2 == true && player1_is_ready == true) {
            LobbyInformation2UIText.GetComponent<Text>().color = Color.green;
        }

        if (paddle2_is_highlighted == false && paddle2_is_selected == false && p2_is_paddle2 == true && player2_is_ready == true) {
            LobbyInformation2UIText.GetComponent<Text>().color = Color.green;
        }

        if (paddle2_is_highlighted == false && paddle2_is_selected == false && p3_is_paddle2 == true && player3_is_ready == true) {
            LobbyInformation2UIText.GetComponent<Text>().color = Color.green;
        }

        if (paddle2_is_highlighted == false && paddle2_is_selected == false && p4_is_paddle2 == true && player4_is_ready == true) {
            LobbyInformation2UIText.GetComponent<Text>().color = Color.green;
        }

        if (paddle2_is_highlighted == false && paddle2_is_selected == true && change_host == false && change_sides == true && remove_player == false) {
            LobbyInformation2UIText.GetComponent<Text>().color = Color.gray;
        }

        if (lobbyInformation2 != null) {
            LobbyInformation2UIText.GetComponent<Text>().text = lobbyInformation2;
        }

        // Slot 3 follows the same order as slot 1: white, highlight colours, green, then grey.
        if (paddle3_is_highlighted == false && paddle3_is_selected == false && p1_is_paddle3 == true && player1_is_ready == false) {
            LobbyInformation3UIText.GetComponent<Text>().color = Color.white;
        }

        if (paddle3_is_highlighted == false && paddle3_is_selected == false && p2_is_paddle3 == true && player2_is_ready == false) {
            LobbyInformation3UIText.GetComponent<Text>().color = Color.white;
        }

        if (paddle3_is_highlighted == false && paddle3_is_selected == false && p3_is_paddle3 == true && player3_is_ready == false) {
            LobbyInformation3UIText.GetComponent<Text>().color = Color.white;
        }

        if (paddle3_is_highlighted == false && paddle3_is_selected == false && p4_is_paddle3 == true && player4_is_ready == false) {
            LobbyInformation3UIText.GetComponent<Text>().color = Color.white;
        }

        if (paddle3_is_highlighted == true && change_host == true && change_sides == false && remove_player == false) {
            LobbyInformation3UIText.GetComponent<Text>().color = Color.yellow;
        }

        if (paddle3_is_highlighted == true && change_host == false && change_sides == true && remove_player == false) {
            LobbyInformation3UIText.GetComponent<Text>().color = Color.blue;
        }

        if (paddle3_is_highlighted == true && change_host == false && change_sides == false && remove_player == true) {
            LobbyInformation3UIText.GetComponent<Text>().color = Color.red;
        }

        if (paddle3_is_highlighted == false && paddle3_is_selected == false && p1_is_paddle3 == true && player1_is_ready == true) {
            LobbyInformation3UIText.GetComponent<Text>().color = Color.green;
        }

        if (paddle3_is_highlighted == false && paddle3_is_selected == false && p2_is_paddle3 == true && player2_is_ready == true) {
            LobbyInformation3UIText.GetComponent<Text>().color = Color.green;
        }

        if (paddle3_is_highlighted == false && paddle3_is_selected == false && p3_is_paddle3 == true && player3_is_ready == true) {
            LobbyInformation3UIText.GetComponent<Text>().color = Color.green;
        }

        if (paddle3_is_highlighted == false && paddle3_is_selected == false && p4_is_paddle3 == true && player4_is_ready == true) {
            LobbyInformation3UIText.GetComponent<Text>().color = Color.green;
        }

        if (paddle3_is_highlighted == false && paddle3_is_selected == true && change_host == false && change_sides == true && remove_player == false) {
            LobbyInformation3UIText.GetComponent<Text>().color = Color.gray;
        }

        if (lobbyInformation3 != null) {
            LobbyInformation3UIText.GetComponent<Text>().text = lobbyInformation3;
        }

        // Slot 4 follows the same order as slot 1, with grey last and the text assignment after
        // it.
        if (paddle4_is_highlighted == false && paddle4_is_selected == false && p1_is_paddle4 == true && player1_is_ready == false) {
            LobbyInformation4UIText.GetComponent<Text>().color = Color.white;
        }

        if (paddle4_is_highlighted == false && paddle4_is_selected == false && p2_is_paddle4 == true && player2_is_ready == false) {
            LobbyInformation4UIText.GetComponent<Text>().color = Color.white;
        }

        if (paddle4_is_highlighted == false && paddle4_is_selected == false && p3_is_paddle4 == true && player3_is_ready == false) {
            LobbyInformation4UIText.GetComponent<Text>().color = Color.white;
        }

        if (paddle4_is_highlighted == false && paddle4_is_selected == false && p4_is_paddle4 == true && player4_is_ready == false) {
            LobbyInformation4UIText.GetComponent<Text>().color = Color.white;
        }

        if (paddle4_is_highlighted == true && change_host == true && change_sides == false && remove_player == false) {
            LobbyInformation4UIText.GetComponent<Text>().color = Color.yellow;
        }

        if (paddle4_is_highlighted == true && change_host == false && change_sides == true && remove_player == false) {
            LobbyInformation4UIText.GetComponent<Text>().color = Color.blue;
        }

        if (paddle4_is_highlighted == true && change_host == false && change_sides == false && remove_player == true) {
            LobbyInformation4UIText.GetComponent<Text>().color = Color.red;
        }

        if (paddle4_is_highlighted == false && paddle4_is_selected == false && p1_is_paddle4 == true && player1_is_ready == true) {
            LobbyInformation4UIText.GetComponent<Text>().color = Color.green;
        }

        if (paddle4_is_highlighted == false && paddle4_is_selected == false && p2_is_paddle4 == true && player2_is_ready == true) {
            LobbyInformation4UIText.GetComponent<Text>().color = Color.green;
        }

        if (paddle4_is_highlighted == false && paddle4_is_selected == false && p3_is_paddle4 == true && player3_is_ready == true) {
            LobbyInformation4UIText.GetComponent<Text>().color = Color.green;
        }

        if (paddle4_is_highlighted == false && paddle4_is_selected == false && p4_is_paddle4 == true && player4_is_ready == true) {
            LobbyInformation4UIText.GetComponent<Text>().color = Color.green;
        }
 
        if (paddle4_is_highlighted == false && paddle4_is_selected == true && change_host == false && change_sides == true && remove_player == false) {
            LobbyInformation4UIText.GetComponent<Text>().color = Color.gray;
        }

        if (lobbyInformation4 != null) {
            LobbyInformation4UIText.GetComponent<Text>().text = lobbyInformation4;
        }
    }

    /// <summary>
    /// Counts online results for YourName. Every branch needs online_multiplayer, online and
    /// game_is_over all true, and no CPU on any paddle the mode uses: two paddles for Singles and
    /// Classic Pong, four for Team and Battle. Nothing here marks the match as counted, so the
    /// caller must invoke this once per finished match, or the same result is added again.
    /// </summary>
    private void UpdateLeaderboardStats() {

        // A win is recorded by exclusion: the higher scorer's side wins, and the call fires when
        // YourName is not on the losing paddle. Example: score1 5, score2 3 and Paddle2Name
        // different from YourName gives one Singles win. Scores are compared strictly, so a tie
        // records neither a win nor a loss.
        if (online_multiplayer == true && online == true && singles_gm == 1 && game_is_over == true && cpu_is_paddle1 == false && cpu_is_paddle2 == false && score1 > score2 && Paddle2Name != YourName) {
            yourLeaderboardStats.SinglesGameModeWins();
        }

        // This is the mirror case: paddle 2 leads, and the win needs YourName off paddle 1.
        if (online_multiplayer == true && online == true && singles_gm == 1 && game_is_over == true && cpu_is_paddle1 == false && cpu_is_paddle2 == false && score2 > score1 && Paddle1Name != YourName) {
            yourLeaderboardStats.SinglesGameModeWins();
        }

        // Team mode pits paddles 1 and 3 against paddles 2 and 4, with score1 deciding for the
        // first pair and score2 for the second; a win needs YourName on neither paddle of the
        // losing pair.
        if (online_multiplayer == true && online == true && team_gm == 1 && game_is_over == true && cpu_is_paddle1 == false && cpu_is_paddle2 == false && cpu_is_paddle3 == false && cpu_is_paddle4 == false && score1 > score2 && Paddle2Name != YourName && Paddle4Name != YourName) {
            yourLeaderboardStats.TeamGameModeWins();
        }

        if (online_multiplayer == true && online == true && team_gm == 1 && game_is_over == true && cpu_is_paddle1 == false && cpu_is_paddle2 == false && cpu_is_paddle3 == false && cpu_is_paddle4 == false && score2 > score1 && Paddle1Name != YourName && Paddle3Name != YourName) {
            yourLeaderboardStats.TeamGameModeWins();
        }

        // Battle mode is a four-way contest: the winner must beat each of the other three scores
        // strictly, and a win needs YourName on none of the other three paddles. A shared top
        // score, such as 7, 7, 4, 2, matches no branch and records nothing.
        if (online_multiplayer == true && online == true && battle_gm == 1 && game_is_over == true && cpu_is_paddle1 == false && cpu_is_paddle2 == false && cpu_is_paddle3 == false && cpu_is_paddle4 == false && score1 > score2 && score1 > score3 && score1 > score4 && Paddle2Name != YourName && Paddle3Name != YourName && Paddle4Name != YourName) {
            yourLeaderboardStats.BattleGameModeWins();
        }

        // Paddle 2 wins Battle only when score2 exceeds scores 1, 3 and 4.
        if (online_multiplayer == true && online == true && battle_gm == 1 && game_is_over == true && cpu_is_paddle1 == false && cpu_is_paddle2 == false && cpu_is_paddle3 == false && cpu_is_paddle4 == false && score2 > score1 && score2 > score3 && score2 > score4 && Paddle1Name != YourName && Paddle3Name != YourName && Paddle4Name != YourName) {
            yourLeaderboardStats.BattleGameModeWins();
        }

        if (online_multiplayer == true && online == true && battle_gm == 1 && game_is_over == true && cpu_is_paddle1 == false && cpu_is_paddle2 == false && cpu_is_paddle3 == false && cpu_is_paddle4 == false && score3 > score1 && score3 > score2 && score3 > score4 && Paddle1Name != YourName && Paddle2Name != YourName && Paddle4Name != YourName) {
            yourLeaderboardStats.BattleGameModeWins();
        }

        if (online_multiplayer == true && online == true && battle_gm == 1 && game_is_over == true && cpu_is_paddle1 == false && cpu_is_paddle2 == false && cpu_is_paddle3 == false && cpu_is_paddle4 == false && score4 > score1 && score4 > score2 && score4 > score3 && Paddle1Name != YourName && Paddle2Name != YourName && Paddle3Name != YourName) {
            yourLeaderboardStats.BattleGameModeWins();
        }

        // Classic Pong uses the same two-paddle test as Singles but feeds its own counter.
        if (online_multiplayer == true && online == true && classic_pong_gm == 1 && game_is_over == true && cpu_is_paddle1 == false && cpu_is_paddle2 == false && score1 > score2 && Paddle2Name != YourName) {
            yourLeaderboardStats.ClassicPongGameModeWins();
        }

        if (online_multiplayer == true && online == true && classic_pong_gm == 1 && game_is_over == true && cpu_is_paddle1 == false && cpu_is_paddle2 == false && score2 > score1 && Paddle1Name != YourName) {
            yourLeaderboardStats.ClassicPongGameModeWins();
        }

        // The loss rules mirror the wins: with the same winner test, a loss is recorded when
        // YourName is not on the winning paddle. Example: score1 5, score2 3 and Paddle1Name
        // different from YourName gives one Singles loss.
        if (online_multiplayer == true && online == true && singles_gm == 1 && game_is_over == true && cpu_is_paddle1 == false && cpu_is_paddle2 == false && score1 > score2 && Paddle1Name != YourName) {
            yourLeaderboardStats.SinglesGameModeLoses();
        }

        if (online_multiplayer == true && online == true && singles_gm == 1 && game_is_over == true && cpu_is_paddle1 == false && cpu_is_paddle2 == false && score2 > score1 && Paddle2Name != YourName) {
            yourLeaderboardStats.SinglesGameModeLoses();
        }

        // A Team loss needs YourName on neither paddle of the winning pair, which is paddles 1 and
        // 3 when score1 leads.
        if (online_multiplayer == true && online == true && team_gm == 1 && game_is_over == true && cpu_is_paddle1 == false && cpu_is_paddle2 == false && cpu_is_paddle3 == false && cpu_is_paddle4 == false && score1 > score2 && Paddle1Name != YourName && Paddle3Name != YourName) {
            yourLeaderboardStats.TeamGameModeLoses();
        }

        if (online_multiplayer == true && online == true && team_gm == 1 && game_is_over == true && cpu_is_paddle1 == false && cpu_is_paddle2 == false && cpu_is_paddle3 == false && cpu_is_paddle4 == false && score2 > score1 && Paddle2Name != YourName && Paddle4Name != YourName) {
            yourLeaderboardStats.TeamGameModeLoses();
        }

        // A Battle loss checks only the winning paddle's name, so YourName on any of the three
        // other paddles counts as a loss.
        if (online_multiplayer == true && online == true && battle_gm == 1 && game_is_over == true && cpu_is_paddle1 == false && cpu_is_paddle2 == false && cpu_is_paddle3 == false && cpu_is_paddle4 == false && score1 > score2 && score1 > score3 && score1 > score4 && Paddle1Name != YourName) {
            yourLeaderboardStats.BattleGameModeLoses();
        }

        if (online_multiplayer == true && online == true && battle_gm == 1 && game_is_over == true && cpu_is_paddle1 == false && cpu_is_paddle2 == false && cpu_is_paddle3 == false && cpu_is_paddle4 == false && score2 > score1 && score2 > score3 && score2 > score4 && Paddle2Name != YourName) {
            yourLeaderboardStats.BattleGameModeLoses();
        }

        if (online_multiplayer == true && online == true && battle_gm == 1 && game_is_over == true && cpu_is_paddle1 == false && cpu_is_paddle2 == false && cpu_is_paddle3 == false && cpu_is_paddle4 == false && score3 > score1 && score3 > score2 && score3 > score4 && Paddle3Name != YourName)
        {
            yourLeaderboardStats.BattleGameModeLoses();
        }

        if (online_multiplayer == true && online == true && battle_gm == 1 && game_is_over == true && cpu_is_paddle1 == false && cpu_is_paddle2 == false && cpu_is_paddle3 == false && cpu_is_paddle4 == false && score4 > score1 && score4 > score2 && score4 > score3 && Paddle4Name != YourName) {
            yourLeaderboardStats.BattleGameModeLoses();
        }

        if (online_multiplayer == true && online == true && classic_pong_gm == 1 && game_is_over == true && cpu_is_paddle1 == false && cpu_is_paddle2 == false && score1 > score2 && Paddle1Name != YourName) {
            yourLeaderboardStats.ClassicPongGameModeLoses();
        }

        if (online_multiplayer == true && online == true && classic_pong_gm == 1 && game_is_over == true && cpu_is_paddle1 == false && cpu_is_paddle2 == false && score2 > score1 && Paddle2Name != YourName) {
            yourLeaderboardStats.ClassicPongGameModeLoses();
        }
    }

    /// <summary>
    /// Unlocks achievements from trophy and story flags, but only while achievements is true. Each
    /// branch first tests its own unlocked flag, so repeated calls do not call the same unlock
    /// again. A trophy flag counts only when it equals exactly 1.
    /// </summary>
    private void UpdateAchievements()
    {

        if (achievements == true && yourAchievements.singles_winner_achievement_unlocked == false && won_s_trophy == 1) {
            yourAchievements.UnlockSinglesWinnerAchievement();
        }

        if (achievements == true && yourAchievements.team_winner_achievement_unlocked == false && won_t_trophy == 1) {
            yourAchievements.UnlockTeamWinnerAchievement();
        }

        if (achievements == true && yourAchievements.battle_winner_achievement_unlocked == false && won_b_trophy == 1) {
            yourAchievements.UnlockBattleWinnerAchievement();
        }

        if (achievements == true && yourAchievements.classic_pong_winner_achievement_unlocked == false && won_cp_trophy == 1) {
            yourAchievements.UnlockClassicPongWinnerAchievement();
        }

        // Champion achievements add two conditions to the matching trophy: story_gm must be 1 and
        // game_cutscene must be exactly 13. If either fails, the achievement stays locked even
        // when the trophy is won.
        if (achievements == true && yourAchievements.singles_champion_achievement_unlocked == false && won_s_trophy == 1 && game_cutscene == 13 && story_gm == 1) {
            yourAchievements.UnlockSinglesChampionAchievement();
        }

        if (achievements == true && yourAchievements.team_champion_achievement_unlocked == false && won_t_trophy == 1 && game_cutscene == 13 && story_gm == 1) {
            yourAchievements.UnlockTeamChampionAchievement();
        }

        if (achievements == true && yourAchievements.battle_champion_achievement_unlocked == false && won_b_trophy == 1 && game_cutscene == 13 && story_gm == 1) {
            yourAchievements.UnlockBattleChampionAchievement();
        }

        if (achievements == true && yourAchievements.classic_pong_champion_achievement_unlocked == false && won_cp_trophy == 1 && game_cutscene == 13 && story_gm == 1) {
            yourAchievements.UnlockClassicPongChampionAchievement();
        }

        // Grand Champion reads the four champion flags rather than the trophies, and it is tested
        // after them. A single call that unlocks the last champion achievement can therefore
        // unlock this one too, provided the unlock methods set their flags before returning.
        if (achievements == true && yourAchievements.grand_champion_achievement_unlocked == false && game_cutscene == 13 && story_gm == 1 && yourAchievements.singles_champion_achievement_unlocked == true && yourAchievements.team_champion_achievement_unlocked == true && yourAchievements.battle_champion_achievement_unlocked == true && yourAchievements.classic_pong_champion_achievement_unlocked == true) {
            yourAchievements.UnlockGrandChampionAchievement();
        }
        
        // Legend needs all four trophy flags at 1 plus the same story and cutscene conditions, but
        // none of the champion achievements.
        if (achievements == true && yourAchievements.dual_pong_legend_achievement_unlocked == false && won_s_trophy == 1 && won_t_trophy == 1 && won_b_trophy == 1 && won_cp_trophy == 1 && game_cutscene == 13 && story_gm == 1) {
            yourAchievements.UnlockDualPongLegendAchievement();
        }
    }

}
