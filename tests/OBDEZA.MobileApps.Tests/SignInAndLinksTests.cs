/*
 * Checks sign-in and metering for a signed-in reader who has no subscription, and how universal
 * links become the screens they open. Both tests initialize the settings service first, as the app
 * does at start. Links are resolved through strategies keyed by link type and through the
 * navigation service. To capture the intents the app would start, the link test replaces the
 * static activity host with a recording one and resets it to null in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Autofac;
using OBDEZA.MobileApps.Components.Authentication;
using OBDEZA.MobileApps.NewsApp.Android.Bootstrap;
using OBDEZA.MobileApps.NewsApp.Android.Navigation;
using OBDEZA.MobileApps.NewsApp.Helpers.UniversalLinking;
using OBDEZA.MobileApps.NewsApp.Models.ApiModels;
using OBDEZA.MobileApps.NewsApp.Screens.Controllers;
using OBDEZA.MobileApps.Services.Configuration;
using OBDEZA.MobileApps.Utilities.Models;
using Xunit;

namespace OBDEZA.MobileApps.Tests
{
    /// <summary>
    /// Signing in on the login page, metering for a signed-in reader, and the
    /// universal link strategies, through the app's container against the fixture's NewsApi.
    /// </summary>
    [Collection(AppCollection.Name)]
    public class SignInAndLinksTests
    {
        private readonly AppFixture _fixture;
        private readonly IContainer _app = App.Container;

        /// <summary>
        /// xUnit supplies the collection's shared fixture to every test instance.
        /// </summary>
        public SignInAndLinksTests(AppFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public async Task SignedInReaderWithoutSubscriptionGetsTheMeteredPaidArticlesThenTheWall()
        {
            await _app.Resolve<ISettingsService>().Initialize();
            var controller = _app.Resolve<IAuthenticationController>();

            // Signs in before the try, so the finally can always log out.
            var login = AppFixture.SignIn();
            try
            {
                Assert.Equal(Result.Ok, login.ResultCode);
                Assert.True(controller.IsAccountLoggedIn);
                Assert.False(await controller.HasCurrentUserValidSubscription());

                var statuses = new List<ArticleDetailStatus>();
                // Three paid articles in a row: with no subscription, the first two open as soft
                // unlocks and the third hits the porous wall.
                foreach (var paid in new[] { "10005", "10007", "10009" })
                {
                    statuses.Add((await _app.Resolve<ArticleDetailContainerController>().LoadDataAsync(paid)).ArticleStatus);
                }

                // A free article still opens fully after the paid articles have reached the wall.
                var free = await _app.Resolve<ArticleDetailContainerController>().LoadDataAsync("10004");
                Assert.Equal(new[] { ArticleDetailStatus.UnlockedSoft, ArticleDetailStatus.UnlockedSoft, ArticleDetailStatus.LockedPorous }, statuses);
                Assert.Equal(ArticleDetailStatus.Unlocked, free.ArticleStatus);
            }
            finally
            {
                await controller.Logout();
            }

            // Checked after the finally, so it shows that Logout cleared the session.
            Assert.False(controller.IsAccountLoggedIn);
        }

        [Fact]
        public async Task UniversalLinkStrategiesTurnALinkIntoTheScreenItOpens()
        {
            await _app.Resolve<ISettingsService>().Initialize();
            // Resolves the strategy registered under the link type and lets it classify the URL.
            Task<HyperlinkTypeInformation> Handle(UniversalLinkType type, string url) =>
                _app.ResolveKeyed<IUniversalLinkHandlerStrategy>(type).Handle(new Uri(url));

            var article = await Handle(UniversalLinkType.Default, "https://www.newsbrand.example/cnt/10002");
            Assert.Equal((HyperlinkTypeEnum.ArticleDetail, "https://www.newsbrand.example/cnt/10002"), (article.HyperlinkType, article.FullUrl.ToString()));
            Assert.Equal(HyperlinkTypeEnum.InteractivePage, (await Handle(UniversalLinkType.InteractiveDeeplink, "https://interactief.newsbrand.example/app/quiz")).HyperlinkType);

            // Only the brand's own sites and their subdomains open in the app.
            var navigation = _app.Resolve<NavigationService>();
            Assert.True(navigation.ShouldHandleUrl(false, "https://www.newsbrand.example/cnt/10002"));
            // A host that only begins with the brand's domain, under another domain, is rejected.
            Assert.False(navigation.ShouldHandleUrl(false, "https://newsbrand.example.elsewhere.test/cnt/10002"));

            // A link's query goes on to the page that it opens, after a single '?'.
            var opened = new OpenedScreens();
            // Host is static, so the finally resets it and no other test sees the recording host.
            ActivityHost.Host = opened;
            try { await navigation.NavigateTo(Android.Net.Uri.Parse("https://www.newsbrand.example/sport?utm_source=mail")); }
            finally { ActivityHost.Host = null; }
            // The section value must contain no '?' before the query and exactly one before it,
            // followed by the query unchanged.
            Assert.Matches(@"^api/v2/news/section/[^?]+\?utm_source=mail$", opened.Intents.Single().Extras.GetString("com.valnerio.intentextras.section"));

            // Newsletter links are only translated when the TranslateDeeplinks feature is on.
            Assert.Equal(HyperlinkTypeEnum.Undefined, (await Handle(UniversalLinkType.NewsLetterDeeplink, "https://interactief.newsbrand.example/app-newsletter/x")).HyperlinkType);
        }

        /// <summary>Keeps the screens the app asks to open.</summary>
        private class OpenedScreens : IActivityHost
        {
            public List<Intent> Intents { get; } = new List<Intent>();

            /// <summary>
            /// Records the intent instead of starting an activity; the request code is ignored.
            /// </summary>
            public void StartActivity(Context context, Intent intent, int? requestCode) => Intents.Add(intent);

            public void Finish(Activity activity) { }

            public void SendBroadcast(Context context, Intent intent) { }
        }
    }
}
