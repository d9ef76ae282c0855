/*
 * Personalised widget theme kinds with explicit values 0 to 2.
 */
namespace OBDEZA.MobileApps.NewsApp.Models.Widgets.PersonalisedWidget
{
    public enum ThemeType
    {
        Tag = 0,
        Section = 1,
        Region = 2
    }
}
