using Android.App;
using Autofac;
using OBDEZA.MobileApps.NewsApp.Android.Bootstrap;
using OBDEZA.MobileApps.NewsApp.Models.ApiModels;
using OBDEZA.MobileApps.NewsApp.Screens.Controllers;
using OBDEZA.MobileApps.NewsApp.ViewModels;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.Activity
{
    /// <summary>
    /// The article list of a tag. It is opened with the tag as JSON (NavigateToTag) or with the
    /// tag's list URL (OpenTagPage).
    /// </summary>
    [Activity(Theme = "@style/AppTheme", ScreenOrientation = global::Android.Content.PM.ScreenOrientation.Portrait)]
    public class TagOverviewPageActivity : ArticleListActivity<ArticleOverview>
    {
        private TagViewModel _tag;

        public TagOverviewPageActivity() : base(App.Container.Resolve<TagArticlesOverviewContainerController>())
        {
        }

        private TagViewModel Tag => _tag ??= InitialStringData?.TrimStart().StartsWith("{") == true
            ? JsonParser.Value.ParseJson<TagViewModel>(InitialStringData)
            : new TagViewModel { LoadMoreUrl = InitialStringData };

        protected override string BarTitle => Tag.Name ?? LoadedData?.Metadata?.Tags?.Find(t => !string.IsNullOrEmpty(t.Name))?.Name;

        protected override string ApiParameter => Tag.LoadMoreUrl;

        /// <summary>
        /// Takes the tag a page reports about itself, for its name.
        /// </summary>
        public void UpdateTagData(TagViewModel tag)
        {
            if (tag == null)
            {
                return;
            }

            Tag.Id ??= tag.Id;
            Tag.Name ??= tag.Name;
        }
    }
}
