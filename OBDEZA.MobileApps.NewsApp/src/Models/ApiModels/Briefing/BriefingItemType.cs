/*
 * Kinds of briefing item content, whose default value, zero, is Text.
 */
namespace OBDEZA.MobileApps.NewsApp.Models.ApiModels.Briefing
{
    public enum BriefingItemType
    {
        Text,
        Image,
        Video,
        Article,
        Link
    }
}
