using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Autofac;
using OBDEZA.MobileApps.Components.Android.Authentication;
using OBDEZA.MobileApps.Components.Authentication;
using OBDEZA.MobileApps.Components.Bridges;
using OBDEZA.MobileApps.NewsApp.Android.Bootstrap;
using OBDEZA.MobileApps.NewsApp.Helpers.UniversalLinking;
using OBDEZA.MobileApps.NewsApp.Models.ApiModels;
using OBDEZA.MobileApps.NewsApp.Screens.Controllers;
using OBDEZA.MobileApps.Services.Configuration;
using OBDEZA.MobileApps.Utilities.Models;
using Xunit;

namespace OBDEZA.MobileApps.Tests
{
    /// <summary>
    /// Signing in through the login page's bridges, metering for a signed-in reader, and the
    /// universal link strategies, through the app's container against the fixture's NewsApi.
    /// </summary>
    [Collection(AppCollection.Name)]
    public class SignInAndLinksTests
    {
        private readonly AppFixture _fixture;
        private readonly IContainer _app = App.Container;

        public SignInAndLinksTests(AppFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public async Task SignedInReaderWithoutSubscriptionGetsTheMeteredPaidArticlesThenTheWall()
        {
            await _app.Resolve<ISettingsService>().Initialize();
            var controller = _app.Resolve<IAuthenticationController>();
            var login = _app.Resolve<BridgeLoginProvider>();
            var signedIn = new TaskCompletionSource<bool>();
            login.LoginSuccess += (s, e) => signedIn.TrySetResult(true);
            login.LoginFailed += (s, e) => signedIn.TrySetResult(false);

            // The login page hands its cookies to SendSSOCookie, then confirms.
            var form = new FormUrlEncodedContent(new Dictionary<string, string> { ["email"] = "testuser@example.com", ["password"] = "harbour-light-42" });
            using var client = new HttpClient();
            client.DefaultRequestHeaders.Accept.ParseAdd("application/json");
            var cookies = await (await client.PostAsync(_fixture.BaseUrl + "/account/login", form)).Content.ReadAsStringAsync();
            login.Bridges.OfType<SendSSOCookieBridge>().Single().HandleJavascriptBridgeAction(cookies);
            login.Bridges.OfType<ConfirmLoginBridge>().Single().HandleJavascriptBridgeAction("{}");

            try
            {
                Assert.True(await signedIn.Task.WaitAsync(TimeSpan.FromSeconds(20)));
                Assert.True(controller.IsAccountLoggedIn);
                Assert.False(await controller.HasCurrentUserValidSubscription());

                var statuses = new List<ArticleDetailStatus>();
                foreach (var paid in new[] { "10005", "10007", "10009" })
                {
                    statuses.Add((await _app.Resolve<ArticleDetailContainerController>().LoadDataAsync(paid)).ArticleStatus);
                }

                var free = await _app.Resolve<ArticleDetailContainerController>().LoadDataAsync("10004");
                Assert.Equal(new[] { ArticleDetailStatus.UnlockedSoft, ArticleDetailStatus.UnlockedSoft, ArticleDetailStatus.LockedPorous }, statuses);
                Assert.Equal(ArticleDetailStatus.Unlocked, free.ArticleStatus);
            }
            finally
            {
                await controller.Logout();
            }

            Assert.False(controller.IsAccountLoggedIn);
        }

        [Fact]
        public async Task UniversalLinkStrategiesTurnALinkIntoTheScreenItOpens()
        {
            await _app.Resolve<ISettingsService>().Initialize();
            Task<HyperlinkTypeInformation> Handle(UniversalLinkType type, string url) =>
                _app.ResolveKeyed<IUniversalLinkHandlerStrategy>(type).Handle(new Uri(url));

            var article = await Handle(UniversalLinkType.Default, "https://www.newsbrand.example/cnt/10002");
            Assert.Equal((HyperlinkTypeEnum.ArticleDetail, "https://www.newsbrand.example/cnt/10002"), (article.HyperlinkType, article.FullUrl.ToString()));
            Assert.Equal(HyperlinkTypeEnum.InteractivePage, (await Handle(UniversalLinkType.InteractiveDeeplink, "https://interactief.newsbrand.example/app/quiz")).HyperlinkType);

            // Newsletter links are only translated when the TranslateDeeplinks feature is on.
            Assert.Equal(HyperlinkTypeEnum.Undefined, (await Handle(UniversalLinkType.NewsLetterDeeplink, "https://interactief.newsbrand.example/app-newsletter/x")).HyperlinkType);
        }
    }
}
