/*
 * Checks that the achievements profile survives between runs by giving two or more Play runs the
 * same data folder through KeepingFilesIn. The first test wins a Singles game with a trophy set,
 * returns to the menu and reads the unlocked achievement from a fresh run. The second starts from
 * a truncated DP.playerdata, then checks that a fresh profile is used and that, once changed, it
 * saves in full.
 */
using Xunit;

public class ProfileTests
{
    [Fact]
    public void AnAchievementUnlockedInOneRunIsThereInTheNext()
    {
        string data = Play.NewFolder();
        var play = Play.KeepingFilesIn(data);
        Assert.False(File.Exists(Path.Combine(data, "DP.playerdata")));
        play.Start(2);
        // With won_s_trophy at 1, the CPU's eleventh point ends the game, and returning to the
        // menu writes DP.playerdata.
        play.Set("won_s_trophy", 1);
        play.Set("score2", 10);
        play.Set("Ball1XPosition", -60f);
        play.Do("2", "Keyboard Space Bar Key", "1");
        Assert.True(Play.Shown("Game_Menu_Screen"));
        Assert.True(File.Exists(Path.Combine(data, "DP.playerdata")));

        var next = Play.KeepingFilesIn(data);
        Assert.True(next.Field<Player>("yourAchievements").singles_winner_achievement_unlocked);
        Assert.False(next.Field<Player>("yourAchievements").team_winner_achievement_unlocked);
    }

    [Fact]
    public void ACutShortProfileStartsTheGameWithAFreshOneThatIsSavedWhole()
    {
        string data = Play.NewFolder();
        Directory.CreateDirectory(data);
        // The file stops partway through its JSON. The run still reaches the menu with a profile
        // that has nothing unlocked.
        File.WriteAllText(Path.Combine(data, "DP.playerdata"), "{\"player_data_for_online_singles_gm_wins\":");
        var play = Play.KeepingFilesIn(data);
        Assert.True(Play.Shown("Game_Menu_Screen"));
        Player profile = play.Field<Player>("yourAchievements");
        Assert.False(profile.singles_winner_achievement_unlocked);
        profile.UnlockSinglesWinnerAchievement();
        // After the unlock, a third run reads the file back whole.
        Assert.True(Play.KeepingFilesIn(data).Field<Player>("yourAchievements").singles_winner_achievement_unlocked);
    }
}
