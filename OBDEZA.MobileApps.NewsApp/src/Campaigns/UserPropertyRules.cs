/*
 * Turns declarative rules into compiled predicates. Each rule holds a property name, an operator
 * and a string value. CompileRule builds an expression tree that reads the named property of a T,
 * compares it with the value converted to that property's type, and compiles the tree into a
 * Func<T, bool>. AppActionRules bundles such predicates with the delegates that RuleHandler
 * evaluates and runs.
 */
using System;
using System.Linq.Expressions;
using System.Collections.Generic;
using OBDEZA.MobileApps.NewsApp.Tracking;
using System.Reflection;

namespace OBDEZA.MobileApps.NewsApp.Campaigns
{
    /// <summary>
    /// ComparisonPredicate holds a property name. ComparisonOperator should be a binary
    /// ExpressionType such as Equal, because MakeBinary receives it directly.
    /// </summary>
    public class UserPropertyRules
    {
        public string ComparisonPredicate { get; set; }
        public ExpressionType ComparisonOperator { get; set; }
        public string ComparisonValue { get; set; }

        public UserPropertyRules(string comparisonPredicate, ExpressionType comparisonOperator, string comparisonValue)
        {
            ComparisonPredicate = comparisonPredicate;
            ComparisonOperator = comparisonOperator;
            ComparisonValue = comparisonValue;
        }
    }

    public class PrecompiledUserPropertyRules
    {
        public static List<Func<T, bool>> CompileRule<T>(List<UserPropertyRules> rules)
        {
            var compiledRules = new List<Func<T, bool>>();

            foreach (var rule in rules)
            {
                // Each rule gets its own parameter, so every compiled lambda stands alone.
                var paramUser = Expression.Parameter(typeof(T));
                // Expression.Property throws ArgumentException when T has no property with this
                // name.
                var propertyToBind = Expression.Property(paramUser, rule.ComparisonPredicate);
                Type type = null;

                // Only properties declared directly on T are searched. If none matches, type stays
                // null and Convert.ChangeType below is called with a null type.
                foreach (var propertyInfo in typeof(T).GetTypeInfo().DeclaredProperties)
                {
                    if (propertyInfo.Name == rule.ComparisonPredicate)
                    {
                        type = propertyInfo.PropertyType;
                        break;
                    }
                }

                BinaryExpression filterResult;
                // DateTime and TimeSpan values are parsed from the string with their own Parse
                // methods, which use the current culture for DateTime.
                if (type == typeof(DateTime))
                {
                    var dateTimeConstant = Expression.Constant(DateTime.Parse(rule.ComparisonValue));
                    filterResult = Expression.MakeBinary(rule.ComparisonOperator, propertyToBind, dateTimeConstant);

                }
                else if (type == typeof(TimeSpan))
                {
                    var dateTimeConstant = Expression.Constant(TimeSpan.Parse(rule.ComparisonValue));
                    filterResult = Expression.MakeBinary(rule.ComparisonOperator, propertyToBind, dateTimeConstant);
                }
                else
                {
                    // Example: "false" for a bool property becomes the constant false, so the rule
                    // compiles to p => p.HasUsedGeoLocationBefore == false.
                    var constant = Expression.Constant(Convert.ChangeType(rule.ComparisonValue, type));
                    filterResult = Expression.MakeBinary(rule.ComparisonOperator, propertyToBind, constant);
                }
                
                // Compilation happens here once per rule; the caller caches the resulting
                // delegates.
                compiledRules.Add(Expression.Lambda<Func<T, bool>>(filterResult, paramUser).Compile());
            }

            return compiledRules;
        }
    }

    /// <summary>
    /// RuleHandler runs ActionToExecuteOnMatch only when every predicate in Rule returns true and
    /// ActionToValidateIfHandled returns false.
    /// </summary>
    public class AppActionRules
    {
        public string Name { get; set; }
        public List<Func<IUserLifeTimeProperties,bool>> Rule { get; set; }
        public Action ActionToExecuteOnMatch { get; set; }
        public Func<bool> ActionToValidateIfHandled { get; set; }
        public bool IsHandled { get; private set; }
        public RuleCategory Category { get; set; }
    }
}
