/*
 * Holds three link types: a contract that rewrites an HTML body to use local files, the internal
 * link kinds, and a handler that classifies URI strings and maps them to actions.
 */
using System.Threading.Tasks;
using OBDEZA.MobileApps.NewsApp.Models.ApiModels;

namespace OBDEZA.MobileApps.NewsApp.Helpers
{
    public interface ILocalBrooklynAssets
    {
        Task<string> BodyWithLocalFiles(string body);
    }

    public enum InternalLinkType
    {
        ArticleDetail,
        SectionOverview,
        TagOverview
    }

    public interface IHyperlinkHandler
    {
        bool IsInternalAppLink(string uri);

        bool IsInternalWebsiteLink(string uri);

        InternalLinkAction GetInternalAppLinkAction(string uri);
    }
}
