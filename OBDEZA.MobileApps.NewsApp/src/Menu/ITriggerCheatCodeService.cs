/*
 * Contract that triggers the cheat code given by a string value.
 */
namespace OBDEZA.MobileApps.NewsApp.Menu
{
    public interface ITriggerCheatCodeService
    {
        void TriggerCheatCode(string cheatCodeValue);
    }
}
