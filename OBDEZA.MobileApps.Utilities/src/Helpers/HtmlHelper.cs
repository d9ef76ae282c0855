/*
 * Fills templates by plain string replacement, so each occurrence of a placeholder is filled and
 * one the template lacks is ignored.
 */
using System.Globalization;
using System.Text.RegularExpressions;

namespace OBDEZA.MobileApps.Utilities.Helpers
{
    /// <summary>
    /// Fills the bundled HTML templates. A template marks each place to fill with %%name%%.
    /// </summary>
    public static class HtmlHelper
    {
        /// <summary>
        /// Matches an iframe, script or blockquote whose opening tag names one of the four sites,
        /// up to the nearest same-name closing tag (\1); Singleline lets .*? cross lines.
        /// </summary>
        private static readonly Regex SocialEmbed = new Regex(
            "<(iframe|script|blockquote)[^>]*(twitter|facebook|instagram|youtube)[^>]*>.*?</\\1>",
            RegexOptions.IgnoreCase | RegexOptions.Singleline);

        public static string HtmlWithContent(string template, string contentHtml, string cdnUrl, HtmlCssConfiguration css)
        {
            // Content goes in first, so a %%cdnUrl%% inside it is filled too; the size uses the
            // invariant culture, giving 1.25 rather than 1,25.
            return template
                .Replace("%%content%%", contentHtml)
                .Replace("%%cdnUrl%%", cdnUrl)
                .Replace("%%fontFamily%%", css.FontFamily)
                .Replace("%%fontSize%%", css.FontRemSize.ToString(CultureInfo.InvariantCulture))
                .Replace("%%textColor%%", css.TextColorHex)
                .Replace("%%backgroundColor%%", css.BackgroundColorHex);
        }

        public static string VideoWithContent(string videoHtml, string adEmbedCode)
        {
            return videoHtml.Replace("%%videoEmbedCode%%", adEmbedCode ?? string.Empty);
        }

        public static string LiveSportsWithContent(string template, string contentHtml, string domainUrl)
        {
            return template.Replace("%%content%%", contentHtml).Replace("%%domainUrl%%", domainUrl);
        }

        /// <summary>
        /// Takes out the social media embeds, for a user who did not consent to them.
        /// </summary>
        public static string SocialConsentHelper(string html)
        {
            // Each match becomes an empty placeholder div; null in gives null out.
            return html == null ? null : SocialEmbed.Replace(html, "<div class=\"social-consent-required\"></div>");
        }
    }
}
