/*
 * Leaderboard enums with explicit numeric values, so each member keeps a fixed integer code
 * regardless of its declaration order.
 */
namespace GooglePlayGames.BasicApi
{
    public enum LeaderboardCollection
    {
        Public = 1,
        Social = 2
    }

    public enum LeaderboardStart
    {
        PlayerCentered = 2,
        TopScores = 1
    }

    public enum LeaderboardTimeSpan
    {
        AllTime = 3,
        Daily = 1,
        Weekly = 2
    }
}
