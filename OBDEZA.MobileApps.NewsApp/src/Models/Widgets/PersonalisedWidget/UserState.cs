/*
 * Three login states; LoggedOff, with value zero, is the enum's default.
 */
namespace OBDEZA.MobileApps.NewsApp.Models.Widgets.PersonalisedWidget
{
    public enum UserState
    {
        LoggedOff,
        LoggedInWithoutInit,
        LoggedInWithInit
    }
}
