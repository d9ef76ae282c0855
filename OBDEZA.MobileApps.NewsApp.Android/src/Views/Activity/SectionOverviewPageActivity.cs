using Android.App;
using Autofac;
using OBDEZA.MobileApps.NewsApp.Android.Bootstrap;
using OBDEZA.MobileApps.NewsApp.Models.ApiModels;
using OBDEZA.MobileApps.NewsApp.Screens.Controllers;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.Activity
{
    /// <summary>
    /// The article list of a section, opened from the menu with the section's URL.
    /// </summary>
    [Activity(Theme = "@style/AppTheme", ScreenOrientation = global::Android.Content.PM.ScreenOrientation.Portrait)]
    public class SectionOverviewPageActivity : ArticleListActivity<SectionOverview>
    {
        public SectionOverviewPageActivity() : base(App.Container.Resolve<ArticleListContainerController>())
        {
        }

        protected override string BarTitle => LoadedData?.Metadata?.Section?.Name;

        protected override string ApiParameter => InitialStringData;
    }
}
