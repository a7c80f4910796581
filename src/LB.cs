/// <summary>
/// Holds string constants for a package name, two leaderboard IDs and nine achievement IDs. Because
/// they are const, their values are copied into each call site at compile time, so assemblies that
/// use them must be rebuilt after any value changes.
/// </summary>
public static class LB
{
	public const string package_name = "com.example.game";
	public const string leaderboard_rating = "YOUR_LEADERBOARD_RATING_ID";
	public const string leaderboard_the_distance = "YOUR_LEADERBOARD_DISTANCE_ID";
	public const string achievement_50_hyper_jumps = "YOUR_ACHIEVEMENT_50_HYPER_JUMPS_ID";
	public const string achievement_10_hyper_jumps = "YOUR_ACHIEVEMENT_10_HYPER_JUMPS_ID";
	public const string achievement_25_hyper_jumps = "YOUR_ACHIEVEMENT_25_HYPER_JUMPS_ID";
	public const string achievement_100_hyper_jumps = "YOUR_ACHIEVEMENT_100_HYPER_JUMPS_ID";
	public const string achievement_the_first_hyper_jump = "YOUR_ACHIEVEMENT_FIRST_HYPER_JUMP_ID";
	public const string achievement_100_billion_km = "YOUR_ACHIEVEMENT_100_BILLION_KM_ID";
	public const string achievement_full_set = "YOUR_ACHIEVEMENT_FULL_SET_ID";
	public const string achievement_last_module = "YOUR_ACHIEVEMENT_LAST_MODULE_ID";
	public const string achievement_first_purchase = "YOUR_ACHIEVEMENT_FIRST_PURCHASE_ID";
}
