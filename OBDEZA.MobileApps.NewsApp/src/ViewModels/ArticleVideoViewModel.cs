/*
 * Builds a tracking data layer for an article's video shown in a viewer. It copies the article's
 * data layer, appends the video id to the app path and adds a "vid" entry.
 */
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;
using OBDEZA.MobileApps.Components.Tracking.UI;
using System.Collections.Generic;
using OBDEZA.MobileApps.Utilities.Diagnostics;

namespace OBDEZA.MobileApps.NewsApp.ViewModels
{
    public class ArticleVideoViewModel : IDataLayerViewModel
    {
        public ArticleVideoViewModel(ArticleDetailViewModel article)
        {
            Article = article;
            // The video comes from the article itself. Both properties must be set before
            // ApplyDataLayerFromArticle runs, because it reads Video.VideoId.
            Video = article.Video;
            

            ApplyDataLayerFromArticle();
        }

        public ArticleDetailViewModel Article { get; private set; }
        public VideoViewModel Video { get; private set; }

        public IDictionary<string, string> DataLayer { get; set; }

        private void ApplyDataLayerFromArticle()
        {
            if (Article.DataLayer == null)
            {
                // Unlike the image viewer's message, this log carries no article id or URL, and
                // DataLayer stays null.
                Logger.Error("DataLayer was empty when viewing video in viewer");
                return;
            }

            // Copying keeps the article's own data layer unchanged. For example, "/news/123"
            // becomes "/news/123?vid=abc", and a blank path is written back as it was.
            IDictionary<string, string> dl = new Dictionary<string, string>(Article.DataLayer);

            if (dl.TryGetValue("page_apppath", out var appPath))
            {
                if (!string.IsNullOrWhiteSpace(appPath))
                    appPath = $"{appPath}?vid={Video.VideoId}";
                dl["page_apppath"] = appPath;
            }

            // Dictionary.Add throws if the copied data layer already has a "vid" key.
            dl.Add("vid", Video.VideoId);
            DataLayer = dl;
        }
    }
}
