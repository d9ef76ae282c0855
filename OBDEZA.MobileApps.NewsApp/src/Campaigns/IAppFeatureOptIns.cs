/*
 * Contract that asynchronously returns the app action rules for the given rule categories.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace OBDEZA.MobileApps.NewsApp.Campaigns
{
    public interface IAppFeatureOptIns
    {
        Task<List<AppActionRules>> GetAppActionRules(List<RuleCategory> categories);
    }
}
