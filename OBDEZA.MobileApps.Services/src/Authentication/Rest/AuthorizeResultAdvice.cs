/*
 * String constants for the advice keys an authorization check can return about missing or inactive
 * subscriptions and rights.
 */
namespace OBDEZA.MobileApps.Services.Authentication.Rest
{
    public static class AuthorizeResultAdvice
    {
        public const string NoSubscription = "NO_SUBSCRIPTION";
        public const string InactiveSubscription = "INACTIVE_SUBSCRIPTION";
        public const string NoRight = "NO_RIGHT";
    }
}
