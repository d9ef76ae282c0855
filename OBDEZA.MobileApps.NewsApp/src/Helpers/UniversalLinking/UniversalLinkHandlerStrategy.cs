using System;
using System.Threading.Tasks;
using OBDEZA.MobileApps.Utilities.Models;

namespace OBDEZA.MobileApps.NewsApp.Helpers.UniversalLinking
{
    /// <summary>
    /// This class represents the strategy for handling Universal Links
    /// </summary>
    public abstract class UniversalLinkHandlerStrategy
    {
        /// <summary>
        /// Method to handle a universal link
        /// </summary>
        /// <param name="uri">The uri to handle</param>
        /// <returns>The Result</returns>
        public abstract Task<HyperlinkTypeInformation> Handle(Uri uri);
    }
}
