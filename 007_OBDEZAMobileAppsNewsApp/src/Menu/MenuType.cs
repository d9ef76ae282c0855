namespace OBDEZA.MobileApps.NewsApp.Menu
{
    /// <summary>
    /// Where a menu is shown.
    /// </summary>
    public enum MenuType
    {
        Channel,
        Main,
        Sub,
        Bottom
    }
}
