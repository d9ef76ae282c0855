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
        Bottom,

        // Other names the code uses for the values above.
        Section = Main,
        SubSection = Sub,
        BottomMenu = Bottom
    }
}
