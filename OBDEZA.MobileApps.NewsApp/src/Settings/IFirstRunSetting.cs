/*
 * Read-write flags for first run and finished account migration to settings.
 */
namespace OBDEZA.MobileApps.NewsApp.Settings
{
    public interface IFirstRunSetting
    {
        bool IsFirstRun { get; set; }

        bool AccountMigrationToSettingsFinished { get; set; }
    }
}
