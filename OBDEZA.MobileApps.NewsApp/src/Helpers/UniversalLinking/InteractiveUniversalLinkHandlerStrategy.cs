/*
 * Answers every link with an Interactive hyperlink type. It never inspects the URI or makes a
 * call, and returns an already completed task.
 */
using OBDEZA.MobileApps.Utilities.Models;
using System;
using System.Threading.Tasks;

namespace OBDEZA.MobileApps.NewsApp.Helpers.UniversalLinking
{
    public class InteractiveUniversalLinkHandlerStrategy : IUniversalLinkHandlerStrategy
    {
        public Task<HyperlinkTypeInformation> Handle(Uri uri)
        {
            return Task.FromResult(new HyperlinkTypeInformation { HyperlinkType = HyperlinkTypeEnum.Interactive });
        }
    }
}
