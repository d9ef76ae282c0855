/*
 * Runs at most one opt-in action per call. It fetches the rules for the requested categories and
 * drops those whose prompt was already handled. It then executes the action of the first remaining
 * rule whose compiled checks all pass against the user's lifetime properties.
 */
using OBDEZA.MobileApps.NewsApp.Tracking;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Linq;
using System;

namespace OBDEZA.MobileApps.NewsApp.Campaigns
{
    public class RuleHandler : IRuleHandler
    {
        private readonly IUserLifeTimeProperties _userLifetimeProperties;
        private readonly IAppFeatureOptIns _appFeatureOptIns;

        public RuleHandler(IUserLifeTimeProperties userLifetimeProperties, IAppFeatureOptIns appFeatureOptIns)
        {
            _userLifetimeProperties = userLifetimeProperties;
            _appFeatureOptIns = appFeatureOptIns;
        }

        public async Task RunRules(List<RuleCategory> ruleCategories)
        {
            // Where is lazy, so each "handled" check runs during the loop below, in the order of
            // the input list.
            var rules = (await _appFeatureOptIns.GetAppActionRules(ruleCategories)).Where(rule => ruleCategories.Contains(rule.Category) && !rule.ActionToValidateIfHandled());

            foreach (var rule in rules)
            {
                if (rule.Rule.All(testRule => testRule(_userLifetimeProperties)))
                {
                    rule.ActionToExecuteOnMatch();
                    // Stopping at the first match means at most one prompt is shown per run.
                    break;
                }
            }
        }
    }
}
