/// <summary>
/// Holds string identifiers for one leaderboard and one achievement.
/// </summary>
public static class GPGSIds {
    public const string leaderboard_infinity_mode_champion = "YOUR_LEADERBOARD_ID";
    public const string achievement_gold_coins = "YOUR_ACHIEVEMENT_ID";
}
