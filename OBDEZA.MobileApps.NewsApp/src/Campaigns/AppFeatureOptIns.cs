/*
 * Builds the opt-in rules for the geolocation and push-notification prompts. On the first request
 * it compiles, for every RuleCategory value, a list of checks against IUserLifeTimeProperties and
 * caches them in one shared dictionary. Each request then returns one AppActionRules per requested
 * category. Each entry pairs the cached checks with an action to run on a match and a function
 * telling whether that prompt was already triggered.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using OBDEZA.MobileApps.NewsApp.Tracking;

namespace OBDEZA.MobileApps.NewsApp.Campaigns
{
    public partial class AppFeatureOptIns : IAppFeatureOptIns
    {
        private readonly IUserLifeTimeProperties _userLifeTimeProperties;
        /// <summary>
        /// Null until the first GetAppActionRules call. After that it holds an entry for every
        /// RuleCategory value and is reused.
        /// </summary>
        private Dictionary<RuleCategory, List<Func<IUserLifeTimeProperties, bool>>> _compiledUserPropertyRules;

        public AppFeatureOptIns(IUserLifeTimeProperties userLifeTimeProperties)
        {
            _userLifeTimeProperties = userLifeTimeProperties;
        }

        /// <summary>
        /// Gets a list of rules required to evaluate conditions for opt-in scenarios
        /// </summary>
        /// <returns>An awaitable list of rules.</returns>
        public async Task<List<AppActionRules>> GetAppActionRules(List<RuleCategory> categories)
        {
            // Compilation runs only on the first call; later calls reuse the dictionary.
            if (_compiledUserPropertyRules == null)
            {
                await PreCompileRules();
            }

            var rules = new List<AppActionRules>();
            // One entry is produced per input category, in input order, so a category listed twice
            // yields two entries.
            foreach (var categorie in categories)
            {
                rules.Add(new AppActionRules
                    {
                        ActionToExecuteOnMatch = GetActionToExecuteOnMatch(categorie),
                        ActionToValidateIfHandled = GetActionToValidateIfHandled(categorie),
                        Category = categorie,
                        Name = categorie.ToString(),
                        Rule = _compiledUserPropertyRules[categorie]
                    });
            }
            return rules;
        }

        private async Task PreCompileRules()
        {
            // The reflection and expression compilation run on a thread-pool thread.
            await Task.Run(() =>
            {
                _compiledUserPropertyRules =
                   new Dictionary<RuleCategory, List<Func<IUserLifeTimeProperties, bool>>>();
                // Every enum value gets an entry. A value with no case in GetUserPropertyRules
                // gets an empty list, and an empty list passes any All() check.
                foreach (var item in ((RuleCategory[])Enum.GetValues(typeof(RuleCategory))).ToList())
                {
                    _compiledUserPropertyRules.Add(item,
                        PrecompiledUserPropertyRules.CompileRule<IUserLifeTimeProperties>(
                            GetUserPropertyRules(item)));
                }
            });
        }

        /// <summary>
        /// Returns a delegate that reads the live "already triggered" flag at call time. Any
        /// category other than the two handled ones gets null.
        /// </summary>
        private Func<bool> GetActionToValidateIfHandled(RuleCategory category)
        {
            Func<bool> func = null;
            switch (category)
            {
                case RuleCategory.GeoLocationOptIn:
                    func = () => _userLifeTimeProperties.HasTriggeredGeoLocationOptIn;
                    break;
                case RuleCategory.PushNotificationOptIn:
                    func = () => _userLifeTimeProperties.HasTriggeredPushNotificationOptIn;
                    break;
                default:
                    break;
            }
            return func;
        }

        /// <summary>
        /// Each property name must exactly match a property declared on IUserLifeTimeProperties,
        /// and each value must convert to that property's type. Example: the geolocation rule
        /// passes only when GeoLocationTutorialCompleted is true, HasTriggeredGeoLocationOptIn is
        /// false and HasUsedGeoLocationBefore is false.
        /// </summary>
        private List<UserPropertyRules> GetUserPropertyRules(RuleCategory category)
        {
            var rules = new List<UserPropertyRules>();
            switch (category)
            {
                case RuleCategory.GeoLocationOptIn:
                    rules.Add(new UserPropertyRules("GeoLocationTutorialCompleted", System.Linq.Expressions.ExpressionType.Equal, "true"));
                    rules.Add(new UserPropertyRules("HasTriggeredGeoLocationOptIn", System.Linq.Expressions.ExpressionType.Equal, "false"));
                    rules.Add(new UserPropertyRules("HasUsedGeoLocationBefore", System.Linq.Expressions.ExpressionType.Equal, "false"));
                    break;
                case RuleCategory.PushNotificationOptIn:
                    rules.Add(new UserPropertyRules("PushNotificationTutorialCompleted",
                        System.Linq.Expressions.ExpressionType.Equal, "true"));
                    rules.Add(new UserPropertyRules("HasTriggeredPushNotificationOptIn", System.Linq.Expressions.ExpressionType.Equal, "false"));
                    rules.Add(new UserPropertyRules("HasUsedPushNotificationsBefore", System.Linq.Expressions.ExpressionType.Equal, "false"));
                    break;
            }
            return rules;
        }
    }
}
