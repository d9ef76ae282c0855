/*
 * Contract that asynchronously turns a universal link URI into hyperlink type information.
 */
using System;
using System.Threading.Tasks;
using OBDEZA.MobileApps.Utilities.Models;

namespace OBDEZA.MobileApps.NewsApp.Helpers.UniversalLinking
{
    public interface IUniversalLinkHandler
    {
        Task<HyperlinkTypeInformation> Handle(Uri uri);
    }
}
