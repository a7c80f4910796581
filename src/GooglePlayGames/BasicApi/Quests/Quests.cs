/*
 * Quest and milestone enums with explicit codes; the state enums start at 1, while both status
 * enums use 0 for Success.
 */
namespace GooglePlayGames.BasicApi.Quests
{
    public enum MilestoneState
    {
        Claimed = 4,
        CompletedNotClaimed = 3,
        NotCompleted = 2,
        NotStarted = 1
    }

    /// <summary>
    /// Because Success is 0, an unassigned field of this type or of QuestClaimMilestoneStatus reads
    /// as Success.
    /// </summary>
    public enum QuestAcceptStatus
    {
        BadInput = 1,
        InternalError = 2,
        NotAuthorized = 3,
        QuestNoLongerAvailable = 5,
        QuestNotStarted = 6,
        Success = 0,
        Timeout = 4
    }

    public enum QuestClaimMilestoneStatus
    {
        Success = 0,
        BadInput = 1,
        InternalError = 2,
        MilestoneAlreadyClaimed = 5,
        MilestoneClaimFailed = 6,
        NotAuthorized = 3,
        Timeout = 4
    }

    public enum QuestState
    {
        Accepted = 3,
        Completed = 4,
        Expired = 5,
        Failed = 6,
        Open = 2,
        Upcoming = 1
    }
}
