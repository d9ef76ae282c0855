/*
 * Try-pattern contract that maps a search value to an action to run, if any.
 */
using System;

namespace OBDEZA.MobileApps.NewsApp.Menu
{
    public interface ICheatCodeService
    {
        bool TryTriggerCheatCode(string searchValue, out Action cheatAction);
    }
}
