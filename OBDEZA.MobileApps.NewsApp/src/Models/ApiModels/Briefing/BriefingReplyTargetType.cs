/*
 * Briefing reply target kinds, whose default value, zero, is None.
 */
namespace OBDEZA.MobileApps.NewsApp.Models.ApiModels.Briefing
{
    public enum BriefingReplyTargetType
    {
        None,
        Message,
        FinishConversation,
        EnableBriefing,
        DisableBriefing
    }
}
