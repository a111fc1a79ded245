/*
 * Holds a plain copy of a Player's online win and loss counts for the singles, team, battle and
 * classic pong modes, plus its achievement unlock flags, so the values can be turned into JSON.
 * The constructor copies each field from a Player. SaveSystem.SavePlayer builds one of these and
 * writes it with JsonUtility, and SaveSystem.LoadPlayer rebuilds one from that JSON.
 */
using UnityEngine;
/// <summary>
/// Lets Unity's serializer treat the public fields of this class as data.
/// </summary>
[System.Serializable]
public class PlayerData{
     /// <summary>
     /// JsonUtility uses the field names as JSON keys, so renaming one of these fields means files
     /// written earlier no longer fill it, and it keeps its default value of 0 or false.
     /// </summary>
     public int player_data_for_online_singles_gm_wins;
     public int player_data_for_online_team_gm_wins;
     public int player_data_for_online_battle_gm_wins;
     public int player_data_for_online_classic_pong_gm_wins;
     public int player_data_for_online_singles_gm_loses;
     public int player_data_for_online_team_gm_loses;
     public int player_data_for_online_battle_gm_loses;
     public int player_data_for_online_classic_pong_gm_loses;
     /// <summary>
     /// Winner and champion flags for each mode come first, followed by two flags that are not tied
     /// to a single mode.
     /// </summary>
     public bool player_data_for_singles_winner_achievement_unlocked;
     public bool player_data_for_team_winner_achievement_unlocked;
     public bool player_data_for_battle_winner_achievement_unlocked;
     public bool player_data_for_classic_pong_winner_achievement_unlocked;
     public bool player_data_for_singles_champion_achievement_unlocked;
     public bool player_data_for_team_champion_achievement_unlocked;
     public bool player_data_for_battle_champion_achievement_unlocked;
     public bool player_data_for_classic_pong_champion_achievement_unlocked;
     public bool player_data_for_grand_champion_achievement_unlocked;
     public bool player_data_for_dual_pong_legend_achievement_unlocked;
	/// <summary>
	/// Only the fields assigned here are saved, so a new stat on Player needs both a matching field
	/// and an assignment. The copy is taken once, and later changes to the Player are not seen
	/// until a new snapshot is built.
	/// </summary>
	public PlayerData (Player player) {
          player_data_for_online_singles_gm_wins = player.online_singles_gm_wins;
          player_data_for_online_team_gm_wins = player.online_team_gm_wins;
          player_data_for_online_battle_gm_wins = player.online_battle_gm_wins;
          player_data_for_online_classic_pong_gm_wins = player.online_classic_pong_gm_wins;
          player_data_for_online_singles_gm_loses = player.online_singles_gm_loses;
          player_data_for_online_team_gm_loses = player.online_team_gm_loses;
          player_data_for_online_battle_gm_loses = player.online_battle_gm_loses;
          player_data_for_online_classic_pong_gm_loses = player.online_classic_pong_gm_loses;
          player_data_for_singles_winner_achievement_unlocked = player.singles_winner_achievement_unlocked;
          player_data_for_team_winner_achievement_unlocked = player.team_winner_achievement_unlocked;
          player_data_for_battle_winner_achievement_unlocked = player.battle_winner_achievement_unlocked;
          player_data_for_classic_pong_winner_achievement_unlocked = player.classic_pong_winner_achievement_unlocked;
          player_data_for_singles_champion_achievement_unlocked = player.singles_champion_achievement_unlocked;
          player_data_for_team_champion_achievement_unlocked = player.team_champion_achievement_unlocked;
          player_data_for_battle_champion_achievement_unlocked = player.battle_champion_achievement_unlocked;
          player_data_for_classic_pong_champion_achievement_unlocked = player.classic_pong_champion_achievement_unlocked;
          player_data_for_grand_champion_achievement_unlocked = player.grand_champion_achievement_unlocked;
          player_data_for_dual_pong_legend_achievement_unlocked = player.dual_pong_legend_achievement_unlocked;
	}
}
