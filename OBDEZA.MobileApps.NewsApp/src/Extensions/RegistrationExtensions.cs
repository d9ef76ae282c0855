/*
 * Autofac registration helpers. WithResolvedProperty injects a named property with a value
 * computed from the component context at resolve time. It matches a setter's parameter to its
 * property by dropping the first four characters of the setter's method name. In reports whether a
 * value equals any of the supplied values.
 */
using System;
using System.Linq;
using System.Reflection;
using Autofac;
using Autofac.Builder;
using Autofac.Core;

namespace OBDEZA.MobileApps.NewsApp.Extensions
{
    public static class RegistrationExtensions
    {
		public static IRegistrationBuilder<TLimit, TReflectionActivatorData, TStyle> WithResolvedProperty<TLimit, TReflectionActivatorData, TStyle, TProperty>(this IRegistrationBuilder<TLimit, TReflectionActivatorData, TStyle> registration, string propertyName, Func<IComponentContext, TProperty> resolveFunc) where TReflectionActivatorData : ReflectionActivatorData
		{
			var parameters = new ResolvedParameter(
				(paramInfo, compContext) => GetDeclaringProperty(paramInfo)?.Name == propertyName,
				(paramInfo, compContext) => resolveFunc(compContext)
			);

			return registration.WithProperty(parameters);
		}

		private static PropertyInfo GetDeclaringProperty(ParameterInfo parameterInfo)
		{
			var member = parameterInfo.Member;
			if (member?.DeclaringType == null)
				return null;

			// Property setters are named set_X, so dropping four characters gives X; for example,
			// set_Title yields Title. A null result from GetProperty makes the match fail.
			return member.DeclaringType.GetProperty(member.Name.Substring(4));
		}
	}
}
namespace OBDEZA.MobileApps.NewsApp.Extensions
{
    public static class CollectionExtension
    {
        /// <summary>
        /// Uses Linq Contains, so an empty values array gives false.
        /// </summary>
        public static bool In<T>(this T val, params T[] values) where T : struct
        {
            return values.Contains(val);
        }
    }
}
