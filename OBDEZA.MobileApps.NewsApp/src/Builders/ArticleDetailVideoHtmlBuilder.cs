/*
 * Builds the HTML for an article's video. It fills the placeholders in the bundled "video.html"
 * template with the pre-roll ad URL, the full environment name and the brand name. It also puts
 * the article's ad unit id into the video embed code. HtmlHelper.VideoWithContent then combines
 * the template with that embed code.
 */
using OBDEZA.MobileApps.NewsApp.Advertisement;
using OBDEZA.MobileApps.NewsApp.ViewModels;
using OBDEZA.MobileApps.Services.Configuration;
using OBDEZA.MobileApps.Utilities.Configuration;
using OBDEZA.MobileApps.Utilities.Helpers;
using System;

namespace OBDEZA.MobileApps.NewsApp.Builders
{
    public class ArticleDetailVideoHtmlBuilder : IArticleDetailVideoHtmlBuilder
    {
        private readonly IFileManager _fileManager;
        private readonly ISettingsService _settingsService;
        private readonly IAppConfig _appConfig;

        public ArticleDetailVideoHtmlBuilder(
            IFileManager fileManager, 
            ISettingsService settingsService, IAppConfig appConfig)
        {
            _fileManager = fileManager;
            _settingsService = settingsService;
            _appConfig = appConfig;
        }

        public string CreateVideoHtml(ArticleDetailViewModel article)
        {
            // A missing article, video or section throws ArgumentException, so no partial HTML is
            // ever produced.
            if (article?.Video == null || article.Section == null)
                throw new ArgumentException("Could not load video because video property was not set.");

            // When the article blocks ads, the pre-roll placeholder becomes an empty string
            // instead of the configured ad URL.
            var preRollUrl = article.BlockAds
                ? string.Empty
                : _settingsService.GetSetting<string>(SettingIdentifier.GoogleAdsVideoPreRollUrl);

            // A null embed code stays null through the null-conditional call and is passed to
            // VideoWithContent as it is.
            var formattedAdEmbedCode = article.Video.VideoEmbedCode?.Replace("%%marlinSection%%", article.BuildAdUnitId(_settingsService));
            var videoHtml = _fileManager.StringForFile("video.html").Replace("%%prerollUrl%%", preRollUrl).Replace("%%environment%%", _appConfig.Environment.ToFullTextEnvironment()).Replace("%%mhpaper%%", _appConfig.BrandName);
            return HtmlHelper.VideoWithContent(videoHtml, formattedAdEmbedCode);
        }
    }
}
