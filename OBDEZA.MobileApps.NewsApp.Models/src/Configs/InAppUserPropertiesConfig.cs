/*
 * Collects string keys as const fields; consumers compile the values in, so changing one needs
 * them rebuilt.
 */
namespace OBDEZA.MobileApps.NewsApp.Models.Configs
{
    public class InAppUserPropertiesConfig
    {
        public const string FirstStartupAfterCrashDateKey = "firstStartupAfterCrashDate";
        public const string TemporaryReadCounterKey = "temporaryReadCounter";
        public const string DebugInApp = "inappdebug";

    }
}
