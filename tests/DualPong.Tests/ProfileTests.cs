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
}
