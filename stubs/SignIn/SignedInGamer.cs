// Stand-in for the platform's sign-in service (not a real service, no network): it only names the signed-in player,
// player 1, with a fixed gamer tag.
public static class SignedInGamer
{
    public static string GamerTag => "Player 1";
}
