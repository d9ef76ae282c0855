/*
 * Contract that asynchronously runs the rules for a list of rule categories.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace OBDEZA.MobileApps.NewsApp.Campaigns
{
    public interface IRuleHandler
    {
        Task RunRules(List<RuleCategory> ruleCategories);
    }
}
