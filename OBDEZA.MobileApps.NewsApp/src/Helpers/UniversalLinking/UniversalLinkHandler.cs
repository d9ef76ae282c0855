/*
 * Routes an incoming link to a handler strategy. It first checks GDPR consent, then sorts the link
 * into a UniversalLinkType by host prefix and path segment. It resolves the strategy registered
 * under that key from the Autofac lifetime scope and returns whatever that strategy produces.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Autofac;
using OBDEZA.MobileApps.Components.GDPR;
using OBDEZA.MobileApps.Services.Configuration;
using OBDEZA.MobileApps.Utilities.Models;

namespace OBDEZA.MobileApps.NewsApp.Helpers.UniversalLinking
{
    public class UniversalLinkHandler : IUniversalLinkHandler
    {
        private readonly ILifetimeScope _lifeTimeScope;
        private readonly IGDPRService _gdprService;
        private readonly ISettingsService _settingsService;
        private IUniversalLinkHandlerStrategy _strategy;

        public UniversalLinkHandler(ILifetimeScope lifeTimeScope, IGDPRService gdprService)
        {
            _lifeTimeScope = lifeTimeScope;
            _gdprService = gdprService;
        }

        public async Task<HyperlinkTypeInformation> Handle(Uri uri)
        {
            bool isGdprConsentGiven = await _gdprService.IsUserConsentGiven();

            // Without consent no strategy is resolved, and callers get null rather than a
            // HyperlinkTypeInformation.
            if (!isGdprConsentGiven)
            {
                return null;
            }

            UniversalLinkType universalLinkType = UniversalLinkType.Default;

            // Host prefixes are matched case-insensitively, but segments are compared exactly.
            // Uri.Segments keeps the trailing slash on every segment but the last, so a path
            // ending in /app with no slash does not match. Example: the path /app/login has
            // segments "/", "app/" and "login", so an sso host gives SsoDeeplinkSignin.
            if (uri.Host.StartsWith("sso", StringComparison.OrdinalIgnoreCase))
            {
                if (uri.Segments.ToList().Contains("app/"))
                {
                    universalLinkType = UniversalLinkType.SsoDeeplinkSignin;
                }
                else if (uri.Segments.ToList().Contains("app-newsletter/"))
                {
                    universalLinkType = UniversalLinkType.SsoDeeplink;
                }
            }
            else if (uri.Host.StartsWith("interactief", StringComparison.OrdinalIgnoreCase))
            {
                if (uri.Segments.ToList().Contains("app/"))
                {
                    universalLinkType = UniversalLinkType.InteractiveDeeplink;
                }
                else if (uri.Segments.ToList().Contains("app-newsletter/"))
                {
                    universalLinkType = UniversalLinkType.NewsLetterDeeplink;
                }
            }

            // A link matching no host/segment pair falls back to Default, so a strategy must be
            // registered under that key or ResolveKeyed throws. _strategy is overwritten on every
            // call.
            _strategy = _lifeTimeScope.ResolveKeyed<IUniversalLinkHandlerStrategy>(universalLinkType);
            return await _strategy.Handle(uri);

        }
    }
}
