/*
 * Names the access states an article detail can have, as the integers 0 through 5, plus alias
 * names that map onto those same six values.
 */
namespace OBDEZA.MobileApps.NewsApp.Models.ApiModels
{
    public enum ArticleDetailStatus
    {
        Unlocked,
        UnlockedSoft,
        LockedPorous,
        LockedLogin,
        New,
        HasUpdate,

        // Other names the code uses for the values above.
        Regular = Unlocked,
        /// <summary>
        /// Aliases share numbers, so Enum.ToString on a shared value may return either name, and a
        /// switch cannot list an alias beside its target.
        /// </summary>
        Full = Unlocked,
        DetailFull = Unlocked,
        Free = Unlocked,
        FreeArticle = UnlockedSoft,
        FullWithHeader = UnlockedSoft,
        DetailPartialHasFullImage = UnlockedSoft,
        Plus = UnlockedSoft,
        PorousArticle = LockedPorous,
        Available = LockedPorous,
        TrailWall = LockedLogin,
        Translated = LockedLogin
    }
}
