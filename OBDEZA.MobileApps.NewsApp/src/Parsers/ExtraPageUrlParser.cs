/*
 * Normalizes an extra-page URL. Leading slashes are trimmed, and "page/extrapage/" is prefixed
 * unless it already appears, so "/foo" becomes "page/extrapage/foo".
 */
namespace OBDEZA.MobileApps.NewsApp.Parsers
{
    public class ExtraPageUrlParser : IExtraPageUrlParser
    {
        private const string _extraPagePath = "page/extrapage/";
        public string ParseUrl(string url)
        {
            if (!string.IsNullOrEmpty(url))
            {
                url = url.TrimStart('/');
                if (!url.Contains(_extraPagePath))
                {
                    url = _extraPagePath + url;
                }
            }
            return url;
        }
    }
}
