namespace OBDEZA.MobileApps.NewsApp.Models.ApiModels
{
    /// <summary>
    /// Values follow declaration order from 0, so an unset field reads as Unlocked. Reordering
    /// members changes the stored numbers.
    /// </summary>
    public enum ArticleDetailStatus
    {
        Unlocked,
        UnlockedSoft,
        LockedPorous,
        LockedLogin
    }
}
