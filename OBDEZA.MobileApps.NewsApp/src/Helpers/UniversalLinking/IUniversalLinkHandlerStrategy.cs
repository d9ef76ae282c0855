/*
 * Strategy contract with the same Handle signature as IUniversalLinkHandler, plus the universal
 * link kinds, whose default value, zero, is SsoDeeplink.
 */
using System;
using System.Threading.Tasks;
using OBDEZA.MobileApps.Utilities.Models;

namespace OBDEZA.MobileApps.NewsApp.Helpers.UniversalLinking
{
    public interface IUniversalLinkHandlerStrategy
    {
        Task<HyperlinkTypeInformation> Handle(Uri uri);
    }

    public enum UniversalLinkType
    {
        SsoDeeplink,
        SsoDeeplinkSignin,
        Default,
        InteractiveDeeplink,
        NewsLetterDeeplink
    }
}
