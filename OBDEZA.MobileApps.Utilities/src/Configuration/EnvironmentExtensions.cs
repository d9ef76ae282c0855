/*
 * Turns an Environment into short strings used as build target names and URL prefixes. The first
 * three methods give Prod and any undefined value the same fallback result.
 */
using System;

namespace OBDEZA.MobileApps.Utilities.Configuration
{
    public static class EnvironmentExtensions
    {
        /// <summary>
        /// Test maps to alpha and Preview to beta, while Prod and undefined values fall through to
        /// store.
        /// </summary>
        public static string ToApplicationTarget(this Environment environment)
        {
            string applicationTargetName = "store";

            if (environment == Environment.Dev)
            {
                applicationTargetName = "dev";
            }
            else if (environment == Environment.Test)
            {
                applicationTargetName = "alpha";
            }
            else if (environment == Environment.Preview)
            {
                applicationTargetName = "beta";
            }

            return applicationTargetName;
        }

        /// <summary>
        /// Prod and undefined values yield an empty string, not null. The other members map to
        /// their lowercase names.
        /// </summary>
        public static string ToUrlPrefix(this Environment environment)
        {
            string result = string.Empty;
            if (environment == Environment.Dev)
            {
                result = "dev";
            }
            else if (environment == Environment.Test)
            {
                result = "test";
            }
            else if (environment == Environment.Preview)
            {
                result = "preview";
            }
            return result;
        }

        /// <summary>
        /// Same as ToUrlPrefix, except that Prod and undefined values yield www instead of an empty
        /// string.
        /// </summary>
        public static string ToWebUrlPrefix(this Environment environment)
        {
            string result = "www";

            if (environment == Environment.Dev)
            {
                result = "dev";
            }
            else if (environment == Environment.Test)
            {
                result = "test";
            }
            else if (environment == Environment.Preview)
            {
                result = "preview";
            }
            return result;
        }

        /// <summary>
        /// Dev and Test both map to test. Unlike the other methods, an undefined value throws
        /// instead of falling back.
        /// </summary>
        public static string ToFullTextEnvironment(this Environment environment)
        {
            switch (environment)
            {
                case Environment.Dev:
                case Environment.Test:
                    return "test";
                case Environment.Preview:
                    return "preview";
                case Environment.Prod:
                    return "production";
                default:
                    throw new ArgumentOutOfRangeException(nameof(environment), environment, null);
            }
        }
    }
}
