/*
 * Holds one local profile's online win and loss counts per mode and its ten achievement flags,
 * plus gamertags for the four lobby slots. The win, loss and unlock methods each change one value
 * and then write the whole profile through SaveSystem.SavePlayer. LoadGame copies a saved
 * PlayerData back over those fields. JoinGame copies the current slot names and claims the first
 * slot flagged as just joined as this profile's gamertag. LeaveGame clears every slot holding that
 * gamertag, so JoinGame must run first for LeaveGame to find anything.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// PlayerNName, playerN_just_joined and playerJoined are not declared here; they come from the base
/// class.
/// </summary>
public class Player : Dual_Pong_PC {

    /// <summary>
    /// Holds the gamertag this profile claimed in JoinGame. It is cleared at the start of every
    /// JoinGame and stays null if no just-joined slot is found.
    /// </summary>
    private string player_gamertag;
    /// <summary>
    /// These are per-slot copies of the lobby names, refreshed by JoinGame only from non-null
    /// names, so a slot whose name becomes null keeps its last tag until LeaveGame clears it.
    /// </summary>
    private string player1_gamertag;
    private string player2_gamertag;
    private string player3_gamertag;
    private string player4_gamertag;
    /// <summary>
    /// These are the online result counters, one win and one loss counter per mode; each counter
    /// method below adds exactly one and saves.
    /// </summary>
    public int online_singles_gm_wins;
    public int online_team_gm_wins;
    public int online_battle_gm_wins;
    public int online_classic_pong_gm_wins;
    public int online_singles_gm_loses;
    public int online_team_gm_loses;
    public int online_battle_gm_loses;
    public int online_classic_pong_gm_loses;
    public bool singles_winner_achievement_unlocked;
    public bool team_winner_achievement_unlocked;
    public bool battle_winner_achievement_unlocked;
    public bool classic_pong_winner_achievement_unlocked;
    public bool singles_champion_achievement_unlocked;
    public bool team_champion_achievement_unlocked;
    public bool battle_champion_achievement_unlocked;
    public bool classic_pong_champion_achievement_unlocked;
    public bool grand_champion_achievement_unlocked;
    public bool dual_pong_legend_achievement_unlocked;
    public object Tag {get; set;}

    /// <summary>
    /// Starts a fresh profile with every counter at 0 and every achievement locked; saved progress
    /// appears only after LoadGame.
    /// </summary>
    public Player() {

        if (player1_gamertag != null) {
            player1_gamertag = null;
        }

        if (player2_gamertag != null) {
            player2_gamertag = null;
        }

        if (player3_gamertag != null) {
            player3_gamertag = null;
        }

        if (player4_gamertag != null) {
            player4_gamertag = null;
        }

        online_singles_gm_wins = 0;
        online_team_gm_wins = 0;
        online_battle_gm_wins = 0;
        online_classic_pong_gm_wins = 0;
        online_singles_gm_loses = 0;
        online_team_gm_loses = 0;
        online_battle_gm_loses = 0;
        online_classic_pong_gm_loses = 0;
        singles_winner_achievement_unlocked = false;
        team_winner_achievement_unlocked = false;
        battle_winner_achievement_unlocked = false;
        classic_pong_winner_achievement_unlocked = false;
        singles_champion_achievement_unlocked = false;
        team_champion_achievement_unlocked = false;
        battle_champion_achievement_unlocked = false;
        classic_pong_champion_achievement_unlocked = false;
        grand_champion_achievement_unlocked = false;
        dual_pong_legend_achievement_unlocked = false;
    }

    public void JoinGame() {

        // Clearing the claimed tag first lets the checks below pick a slot again on every call.
        if (player_gamertag != null) {
            player_gamertag = null;
        }

        if (player1_gamertag != Player1Name && Player1Name != null) {
            player1_gamertag = Player1Name;
        }

        if (player2_gamertag != Player2Name && Player2Name != null) {
            player2_gamertag = Player2Name;
        }

        if (player3_gamertag != Player3Name && Player3Name != null) {
            player3_gamertag = Player3Name;
        }

        if (player4_gamertag != Player4Name && Player4Name != null) {
            player4_gamertag = Player4Name;
        }

        // Slots are tried in order 1 to 4, and each check needs player_gamertag still null, so
        // only the first qualifying slot is claimed and only its just-joined flag is reset.
        // Example: if slots 2 and 3 both just joined, slot 2's tag is taken and
        // player3_just_joined stays true for the next call.
        if (player_gamertag == null && player1_gamertag != null && player1_just_joined == true) {
            player_gamertag = player1_gamertag;
            player1_just_joined = false;
        }

        if (player_gamertag == null && player2_gamertag != null && player2_just_joined == true) {
            player_gamertag = player2_gamertag;
            player2_just_joined = false;
        }

        if (player_gamertag == null && player3_gamertag != null && player3_just_joined == true) {
            player_gamertag = player3_gamertag;
            player3_just_joined = false;
        }

        if (player_gamertag == null && player4_gamertag != null && player4_just_joined == true) {
            player_gamertag = player4_gamertag;
            player4_just_joined = false;
        }

        // Records this instance as the joined player even when no slot was claimed and
        // player_gamertag is null.
        playerJoined = this;
    }

    public void LeaveGame()
    {
        // Tags are compared by string value. A null player_gamertag clears nothing, because a slot
        // must be non-null to match, and the claimed tag itself is kept after leaving.
        if (player1_gamertag != null && player1_gamertag == player_gamertag) {
            player1_gamertag = null;
        }

        if (player2_gamertag != null && player2_gamertag == player_gamertag) {
            player2_gamertag = null;
        }

        if (player3_gamertag != null && player3_gamertag == player_gamertag) {
            player3_gamertag = null;
        }

        if (player4_gamertag != null && player4_gamertag == player_gamertag) {
            player4_gamertag = null;
        }
    }

    /// <summary>
    /// Each counter increment saves at once, so every recorded result costs one
    /// SaveSystem.SavePlayer call.
    /// </summary>
    public void SinglesGameModeWins() {

        online_singles_gm_wins = online_singles_gm_wins + 1;
        SaveGame();
    }

    public void TeamGameModeWins() {

        online_team_gm_wins = online_team_gm_wins + 1;
        SaveGame();
    }

    public void BattleGameModeWins() {

        online_battle_gm_wins = online_battle_gm_wins + 1;
        SaveGame();
    }

    public void ClassicPongGameModeWins() {

        online_classic_pong_gm_wins = online_classic_pong_gm_wins + 1;
        SaveGame();
    }

    public void SinglesGameModeLoses() {

        online_singles_gm_loses = online_singles_gm_loses + 1;
        SaveGame();
    }

    public void TeamGameModeLoses() {

        online_team_gm_loses = online_team_gm_loses + 1;
        SaveGame();
    }

    public void BattleGameModeLoses() {

        online_battle_gm_loses = online_battle_gm_loses + 1;
        SaveGame();
    }

    public void ClassicPongGameModeLoses() {

        online_classic_pong_gm_loses = online_classic_pong_gm_loses + 1;
        SaveGame();
    }

    /// <summary>
    /// Unlocking sets the flag true and saves; calling it again keeps the flag true but writes the
    /// save again.
    /// </summary>
    public void UnlockSinglesWinnerAchievement() {

        singles_winner_achievement_unlocked = true;
        SaveGame();
    }

    public void UnlockTeamWinnerAchievement() {

        team_winner_achievement_unlocked = true;
        SaveGame();
    }

    public void UnlockBattleWinnerAchievement() {

        battle_winner_achievement_unlocked = true;
        SaveGame();
    }

    public void UnlockClassicPongWinnerAchievement() {

        classic_pong_winner_achievement_unlocked = true;
        SaveGame();
    }

    public void UnlockSinglesChampionAchievement() {

        singles_champion_achievement_unlocked = true;
        SaveGame();
    }

    public void UnlockTeamChampionAchievement() {

        team_champion_achievement_unlocked = true;
        SaveGame();
    }

    public void UnlockBattleChampionAchievement() {

        battle_champion_achievement_unlocked = true;
        SaveGame();
    }

    public void UnlockClassicPongChampionAchievement() {

        classic_pong_champion_achievement_unlocked = true;
        SaveGame();
    }

    public void UnlockGrandChampionAchievement() {

        grand_champion_achievement_unlocked = true;
        SaveGame();
    }

    public void UnlockDualPongLegendAchievement() {

        dual_pong_legend_achievement_unlocked = true;
        SaveGame();
    }

    /// <summary>
    /// Every counter and unlock method funnels through here, passing the whole instance so all
    /// counters and flags are written together.
    /// </summary>
    public void SaveGame() {

        SaveSystem.SavePlayer(this);
    }

    public void LoadGame() {

        PlayerData d = SaveSystem.LoadPlayer();
        // A save file that can't be read leaves the profile fresh, and the next save writes it whole.
        if (d == null) {
            return;
        }
        // Fields are copied one to one from PlayerData, so a new counter or flag needs a matching
        // PlayerData field and a line here, or loading leaves it at its current value.
        online_singles_gm_wins = d.player_data_for_online_singles_gm_wins;
        online_team_gm_wins = d.player_data_for_online_team_gm_wins;
        online_battle_gm_wins = d.player_data_for_online_battle_gm_wins;
        online_classic_pong_gm_wins = d.player_data_for_online_classic_pong_gm_wins;
        online_singles_gm_loses = d.player_data_for_online_singles_gm_loses;
        online_team_gm_loses = d.player_data_for_online_team_gm_loses;
        online_battle_gm_loses = d.player_data_for_online_battle_gm_loses;
        online_classic_pong_gm_loses = d.player_data_for_online_classic_pong_gm_loses;
        singles_winner_achievement_unlocked = d.player_data_for_singles_winner_achievement_unlocked;
        team_winner_achievement_unlocked = d.player_data_for_team_winner_achievement_unlocked;
        battle_winner_achievement_unlocked = d.player_data_for_battle_winner_achievement_unlocked;
        classic_pong_winner_achievement_unlocked = d.player_data_for_classic_pong_winner_achievement_unlocked;
        singles_champion_achievement_unlocked = d.player_data_for_singles_champion_achievement_unlocked;
        team_champion_achievement_unlocked = d.player_data_for_team_champion_achievement_unlocked;
        battle_champion_achievement_unlocked = d.player_data_for_battle_champion_achievement_unlocked;
        classic_pong_champion_achievement_unlocked = d.player_data_for_classic_pong_champion_achievement_unlocked;
        grand_champion_achievement_unlocked = d.player_data_for_grand_champion_achievement_unlocked;
        dual_pong_legend_achievement_unlocked = d.player_data_for_dual_pong_legend_achievement_unlocked;
    }

    public void Dispose() {

        Resources.UnloadAsset(this);
    }
}
