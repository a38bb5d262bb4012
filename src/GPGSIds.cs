/// <summary>
/// Holds one string constant that other code references by name.
/// </summary>
public static class GPGSIds {
    public const string leaderboard_the_best_record_for_damage = "YOUR_LEADERBOARD_ID";
}
