/*
 * Read-only settings for the TripleA account flow. It holds the URLs for account creation,
 * password reset, authentication, token refresh and subscribing, plus an auth token. It also holds
 * the Color and Font values for titles, buttons, borders, backgrounds and text.
 */
using OBDEZA.MobileApps.Utilities.Models;

namespace OBDEZA.MobileApps.Utilities.Configuration
{
    public interface ITripleAConfig
    {
        string CreateAccountUrl { get; }

        string ResetPasswordUrl { get; }

        string TripleAAuthenticationUrl { get; }

        string TripleARefreshUrl { get; }

        string TripleAAuthToken { get; }

        string SubscribeUrl { get; }

        Color AccentColor { get; }
        Color GeneralBorderColor { get; }
        Color GeneralBackgroundColor { get; }
        Color TitleColor { get; }
        Color PrimaryButtonBorderColor { get; }
        Color PrimaryButtonColor { get; }
        Color PrimaryButtonTextColor { get; }
        Color SecondaryButtonBorderColor { get; }
        Color SecondaryButtonColor { get; }
        Color SecondaryButtonTextColor { get; }
        Color GeneralTextColor { get; }

        Font TitleFont { get; }
        Font ButtonFont { get; }
        Font TextFont { get; }
        Font SmallTextFont { get; }

    }
}
