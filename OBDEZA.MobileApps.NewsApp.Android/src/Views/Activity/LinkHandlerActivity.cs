using System;
using Android.App;
using Android.OS;
using AndroidX.CoordinatorLayout.Widget;
using Autofac;
using OBDEZA.MobileApps.Components.Notifications;
using OBDEZA.MobileApps.NewsApp.Android.Views.Fragments;
using OBDEZA.MobileApps.NewsApp.Helpers;
using OBDEZA.MobileApps.NewsApp.Navigation;
using OBDEZA.MobileApps.NewsApp.ViewModels;
using OBDEZA.MobileApps.Utilities;
using OBDEZA.MobileApps.Utilities.Diagnostics;
using Fragment = AndroidX.Fragment.App.Fragment;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.Activity
{
    /// <summary>
    /// Opens links: a deep or universal link from outside the app is routed to its screen, a
    /// single article is shown by its detail fragment, and a web link in a web view fragment.
    /// </summary>
    [Activity(Theme = "@style/AppTheme", ScreenOrientation = global::Android.Content.PM.ScreenOrientation.Portrait)]
    public class LinkHandlerActivity : ArticleDetailBaseActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            OnCreate(savedInstanceState, Resource.Layout.activity_link_handler);
            CoordinatorLayoutContent = FindViewById<CoordinatorLayout>(Resource.Id.CoordinatorLayoutContent);

            if (Intent?.Data != null)
            {
                OpenLink().Forget();
                return;
            }

            var article = NavigationService.GetIntentString(this, NavigationPage.SingleArticle);
            if (!string.IsNullOrEmpty(article))
            {
                NavigateToArticleDetail(JsonParser.ParseJson<ArticleDetailViewModel>(article));
                return;
            }

            ShowFragment(LifetimeScope.Resolve<Components.Android.IFragmentFactory<string>>()
                .Create(NavigationService.GetIntentString(this, NavigationPage.LinkHandler)));
        }

        public override void NavigateToArticleDetail(ArticleDetailViewModel articleDetail)
        {
            CurrentArticle = articleDetail.ToOverViewItem();
            ShowFragment(DetailFragmentFactory.Create(articleDetail));
            StyleButtons();
        }

        /// <summary>
        /// Web links go through the universal link handling; links in the app's own scheme are
        /// deep links. This screen closes once the target is opened.
        /// </summary>
        private async System.Threading.Tasks.Task OpenLink()
        {
            // The next home navigation then starts a fresh task instead of stacking on the one
            // the link came from.
            NavigationService.OpenedExternally = true;
            var link = Intent.Data.ToString();
            if (link.StartsWith("http", StringComparison.OrdinalIgnoreCase))
            {
                try
                {
                    await NavigationService.NavigateTo(Intent.Data);
                }
                catch (Exception e)
                {
                    // A link the API cannot resolve ends on the home page.
                    Logger.Warning(e, "Could not resolve link " + link);
                    NavigationService.NavigateHome();
                }
            }
            else
            {
                var deeplinkManager = LifetimeScope.Resolve<IDeeplinkManager>();
                deeplinkManager.AddDeeplink(LifetimeScope.Resolve<IDeeplinkParser>().Parse(link));
                deeplinkManager.CheckAndHandleDeeplink();
            }

            RunOnUiThread(Finish);
        }

        private void ShowFragment(Fragment fragment)
        {
            SupportFragmentManager.BeginTransaction()
                .Replace(Resource.Id.linkHandlerContent, fragment)
                .Commit();
        }
    }
}
