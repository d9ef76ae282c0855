/*
 * Maps an extra-page URL string to another string through ParseUrl.
 */
namespace OBDEZA.MobileApps.NewsApp.Parsers
{
    public interface IExtraPageUrlParser
    {
        string ParseUrl(string url);
    }
}
