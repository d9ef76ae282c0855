/*
 * Builds a tracking data layer for one image shown in a viewer. It copies the parent article's
 * data layer, appends the image id to the app path and adds a "pid" entry. The constructor stores
 * the article and image first, because the data layer step reads both.
 */
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;
using OBDEZA.MobileApps.Components.Tracking.UI;
using System.Collections.Generic;
using OBDEZA.MobileApps.Utilities.Diagnostics;

namespace OBDEZA.MobileApps.NewsApp.ViewModels
{
    public class ArticleImageViewModel : IDataLayerViewModel
    {
        public ArticleImageViewModel(ArticleDetailViewModel article, ImageViewModel image)
        {
            Article = article;
            Image = image;

            ApplyDataLayerFromArticle();
        }

        public ArticleDetailViewModel Article { get; private set; }
        public ImageViewModel Image { get; private set; }

        public IDictionary<string, string> DataLayer { get; set; }

        private void ApplyDataLayerFromArticle()
        {
            // When the article has no data layer, only an error is logged and DataLayer stays
            // null.
            if (Article.DataLayer == null)
            {
                Logger.Error($"DataLayer was empty when viewing photo in viewer: ArticleId = {Article.ArticleId} & WebUri = {Article.ArticleWebUri}");
                return;
            }

            // The copy lets the image's entries be changed without altering the article's own
            // dictionary.
            var dl = new Dictionary<string, string>(Article.DataLayer);
            
            if (dl.TryGetValue("page_apppath", out var appPath))
            {
                // For example, "/news/123" becomes "/news/123?pid=abc". A blank path is written
                // back unchanged, and a missing key is skipped.
                if (!string.IsNullOrWhiteSpace(appPath))
                    appPath = $"{appPath}?pid={Image.Id}";
                dl["page_apppath"] = appPath;
            }

            // Dictionary.Add throws if the article's data layer already has a "pid" key.
            dl.Add("pid", Image.Id);
            DataLayer = dl;
        }
    }
}
