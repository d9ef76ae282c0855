/*
 * Runs the news app's user-facing jobs end to end. Each test resolves real controllers, services
 * and adapters from the app's container and checks what they produce from the fixture's API: menus
 * and channel pages, article metering, search, most-read, polls, followed tags, read-later,
 * podcast playback, ad slots and list rows. Every instance shares one static container, so its
 * singletons and caches carry over from test to test. For that reason the signed-in tests log out
 * in a finally block. The private helpers build a page's recycler adapter, fetch a path as a
 * signed-out client, and turn the event-driven refresh into an awaitable task.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Acr.UserDialogs;
using Android.Gms.Ads;
using Android.Gms.Ads.AdManager;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.App;
using Autofac;
using OBDEZA.MobileApps.Components.Authentication;
using OBDEZA.MobileApps.NewsApp.Android;
using OBDEZA.MobileApps.NewsApp.Android.Bootstrap;
using OBDEZA.MobileApps.NewsApp.Android.Configuration;
using OBDEZA.MobileApps.NewsApp.Android.Helpers;
using OBDEZA.MobileApps.NewsApp.Android.Navigation;
using OBDEZA.MobileApps.NewsApp.Android.Views;
using OBDEZA.MobileApps.NewsApp.Android.Views.Adapters;
using OBDEZA.MobileApps.NewsApp.Android.Views.ViewHolder;
using OBDEZA.MobileApps.NewsApp.Managers;
using OBDEZA.MobileApps.NewsApp.Models.ApiModels;
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;
using OBDEZA.MobileApps.NewsApp.Models.ViewModels.Briefing;
using OBDEZA.MobileApps.NewsApp.Personalised;
using OBDEZA.MobileApps.NewsApp.PodcastService;
using OBDEZA.MobileApps.NewsApp.Polls;
using OBDEZA.MobileApps.NewsApp.Screens.Controllers;
using OBDEZA.MobileApps.NewsApp.Screens.ReadLater;
using OBDEZA.MobileApps.NewsApp.Screens.ViewModels.PageOverview;
using OBDEZA.MobileApps.NewsApp.Tracking;
using OBDEZA.MobileApps.NewsApp.ViewModels;
using OBDEZA.MobileApps.Services.Configuration;
using Xunit;

namespace OBDEZA.MobileApps.Tests
{
    /// <summary>
    /// The app's jobs through its own controllers and services, wired by its container,
    /// against the stubs/NewsApi of the fixture (its data in stubs/NewsApi/data).
    /// </summary>
    [Collection(AppCollection.Name)]
    public class ContentJobsTests
    {
        /// <summary>
        /// The News channel's section id, which the menu test expects at channels[1]; the
        /// channel-page, poll, ad and My news tests load this section.
        /// </summary>
        private const string NewsSection = "d5c988ae-1723-4755-8503-878b0d7a5291";
        /// <summary>
        /// The front page's section id; the podcast test takes the first podcast article from this
        /// page's list widgets.
        /// </summary>
        private const string FrontPage = "48566433-d59b-4520-90f6-e47c15fcd3a6";

        /// <summary>
        /// App.Container is static, so a new test instance still gets the same container, with the
        /// same singletons and cached data.
        /// </summary>
        private readonly IContainer _app = App.Container;

        [Fact]
        public async Task MenuListsTheChannelsWithTheirSections()
        {
            var menu = await _app.Resolve<MenuContainerController>().LoadDataAsync();

            // Menus are looked up by key; the assert below also fixes the order of the channel
            // items.
            var channels = menu.Menus["MARLIN_APP_CHANNELNAVIGATION"].MenuItems;
            Assert.Equal(new[] { "Front page", "News", "Sport", "Culture", "Harbourtown" }, channels.Select(i => i.Name));
            Assert.Equal(Guid.Parse(NewsSection), channels[1].SectionId);
            var regions = menu.Menus["MARLIN_APP_MENU"].MenuItems.Single(i => i.Name == "Regions");
            // Each sub-item must hold a reference to its own parent item, not an equal copy, hence
            // Assert.Same.
            Assert.All(regions.SubMenuItems, sub => Assert.Same(regions, sub.ParentMenuItem));
        }

        [Fact]
        public async Task ChannelPageWidgetsHoldTheSectionsArticlesAndPoll()
        {
            var page = await _app.Resolve<ChannelOverviewContainerController>().LoadDataAsync(NewsSection);

            // IsType both checks that the first widget is the article list and casts it.
            var list = Assert.IsType<ArticleListWidgetViewModel>(page.Widgets[0]);
            Assert.Equal(new[] { "10001", "10002", "10003" }, list.Articles.Select(a => a.ArticleId));
            Assert.Contains(page.Widgets, w => w is PollWidgetViewModel);
        }

        [Fact]
        public async Task ArticleOpensWholeWhenFreeAndStaysLockedWhenPaid()
        {
            // As the app starts: the settings switch porous metering on.
            await _app.Resolve<ISettingsService>().Initialize();
            var free = await _app.Resolve<ArticleDetailContainerController>().LoadDataAsync("10001");
            var paid = await _app.Resolve<ArticleDetailContainerController>().LoadDataAsync("10003");

            // Splitting on "</p>" gives one more piece than there are closing tags, so Length - 1
            // counts paragraphs: a body of three paragraphs splits into four pieces, giving 3. The
            // paid article keeps a single paragraph and reports LockedLogin.
            Assert.Equal((ArticleDetailStatus.Unlocked, 3), (free.ArticleStatus, free.Body.Split("</p>").Length - 1));
            Assert.Equal((ArticleDetailStatus.LockedLogin, 1), (paid.ArticleStatus, paid.Body.Split("</p>").Length - 1));
        }

        [Fact]
        public async Task SearchFindsArticlesAndTopics()
        {
            // A partial word must match both article text and topic names.
            var result = await _app.Resolve<SearchOverviewContainerController>().LoadDataAsync("cycl");

            // The ids are sorted before comparing, so the order in which results arrive does not
            // matter.
            Assert.Equal(new[] { "10002", "10005" }, result.Articles.Select(a => a.ArticleId).OrderBy(id => id));
            Assert.Equal(new[] { "Cycling" }, result.Tags.Select(t => t.Name));
        }

        [Fact]
        public async Task MostReadListsAnArticleOnceItsReadIsReported()
        {
            var article = await _app.Resolve<ArticleDetailContainerController>().LoadDataAsync("10012");
            // The read is reported through the URI that the loaded article carries.
            _app.Resolve<IReadCounter>().TrackRead(article.ArticleReadUri);

            var trending = _app.Resolve<TrendingArticlesContainerController>();
            TrendingArticlesOverviewViewModel mostRead = null;
            // Reloads up to 50 times, 100 ms apart, for about five seconds in all, until most-read
            // holds the article; "!= true" also treats the null before the first reload as not
            // found.
            for (var attempt = 0; attempt < 50 && mostRead?.Articles.Any(a => a.ArticleId == "10012") != true; attempt++)
            {
                await Task.Delay(100);
                mostRead = await Reload(trending);
            }

            // If every attempt missed, mostRead is the last reload, and the assert shows that
            // list.
            Assert.Contains(mostRead.Articles, a => a.ArticleId == "10012");
        }

        [Fact]
        public async Task PollCountsTheVoteAndReportsTheResult()
        {
            var page = await _app.Resolve<ChannelOverviewContainerController>().LoadDataAsync(NewsSection);
            var poll = page.Widgets.OfType<PollWidgetViewModel>().Single();
            // Cast to the concrete service so its vote, result and already-voted methods can be
            // called directly.
            var polls = (PollService)_app.Resolve<IPollService>();

            var voted = await polls.SubmitAnswerToApi(poll, poll.Answers[1]);
            await polls.GetResults(poll);
            // Results are fetched twice, and the second fetch must still show the counts returned
            // by the vote.
            var fetched = await polls.GetResults(poll);

            Assert.True(polls.HasAlreadyVoted(poll));
            // The chosen answer has at least one vote and no more than the total.
            Assert.InRange(voted.AnswerVotes[poll.Answers[1]], 1, voted.TotalVotes);
            Assert.Equal(voted.AnswerVotes.Values, fetched.AnswerVotes.Values);

            // Another signed-out reader's vote counts as well, and replaces none.
            var other = await polls.SubmitAnswerToApi(poll, poll.Answers[0]);
            // A second vote raises the total by one and leaves Answers[1]'s count as it was: 5
            // total with 2 for Answers[1] becomes 6 with 2.
            Assert.Equal((voted.TotalVotes + 1, voted.AnswerVotes[poll.Answers[1]]), (other.TotalVotes, other.AnswerVotes[poll.Answers[1]]));
        }

        [Fact]
        public async Task FollowingATagIsStoredForTheReaderAndUnfollowingRemovesIt()
        {
            var theatre = new TagViewModel { Id = "46ae3774-c3a3-4c48-b6f2-f57a7f8ccf40", Name = "Theatre", Type = "Tag" };
            var selector = Guid.Parse("91b9370a-c62e-4f59-9775-1522ba8e9438");
            var tags = _app.Resolve<ITagManager>();
            var personalised = _app.Resolve<IPersonalisedService>();

            // Signs in before the try, so the finally always logs out and later tests in the
            // collection start signed out.
            AppFixture.SignIn();
            try
            {
                await tags.AddOrUpdateTagToSelectorCache(theatre, selector);
                Assert.True(await tags.GetSelectionStateForSelectorCache(theatre));
                Assert.Contains(await personalised.FetchPersonalisedSelectedThemes(), t => t.ThemeId == Guid.Parse(theatre.Id));
                // A signed-out request must not see the followed tag, so the follow is kept per
                // reader.
                Assert.DoesNotContain(theatre.Id, await AnotherReader("api/v2/personalised/data"));

                await tags.RemoveTagFromSelectorCache(theatre, selector);
                Assert.DoesNotContain(await personalised.FetchPersonalisedSelectedThemes(), t => t.ThemeId == Guid.Parse(theatre.Id));
            }
            finally
            {
                await _app.Resolve<IAuthenticationController>().Logout();
            }
        }

        [Fact]
        public async Task SavedArticleIsInTheReadLaterListUntilUnsaved()
        {
            var articles = _app.Resolve<ArticleDetailContainerController>();
            var ids = _app.Resolve<ReadLaterArticleIdListContainerController>();

            AppFixture.SignIn();
            try
            {
                // Saving goes through the article controller; the id list is read back through its
                // own controller.
                await articles.PostArticle(new ArticleOverviewItemViewModel { ArticleId = "10011" });
                Assert.Contains("10011", (await ids.LoadDataAsync()).ArticleIds);
                // A signed-out request must not list the saved id.
                Assert.DoesNotContain("10011", await AnotherReader("api/v2/news/readlaterarticleids"));

                await articles.DeleteArticle("10011");
                Assert.DoesNotContain("10011", (await ids.LoadDataAsync()).ArticleIds);
            }
            finally
            {
                await _app.Resolve<IAuthenticationController>().Logout();
            }
        }

        [Fact]
        public async Task APodcastPlaysWhenTappedOnThePageOrListenedToAfterItsLink()
        {
            var rows = await Rows(FrontPage);
            var podcast = rows.ChannelData.Widgets.OfType<ArticleListWidgetViewModel>().SelectMany(w => w.Articles).First(a => a.ArticleType == ArticleType.Podcast);
            var playing = 0;
            // Interlocked keeps the count correct if playback events arrive on another thread than
            // the test's.
            _app.Resolve<IPodcastPlayerService<AppCompatActivity>>().OnPlaying = (s, e) => Interlocked.Increment(ref playing);

            rows.OnArticleItemClicked(podcast, null);
            // The tap starts playback before OnArticleItemClicked returns, so the count is checked
            // straight away.
            Assert.Equal(1, playing);

            // A podcast link asks first, and plays once the reader answers "listen".
            var open = UserDialogs.Open.Count;
            // The push path takes the article id and an empty second argument; the dialog opens
            // asynchronously.
            _app.Resolve<NavigationService>().PresentPodcastDialogAfterPush(podcast.ArticleId, string.Empty);
            // Waits up to ten seconds for a dialog beyond those already open when the test
            // started.
            Assert.True(SpinWait.SpinUntil(() => UserDialogs.Open.Count > open, 10_000));
            UserDialogs.Open.Last().Answer(UserDialogs.Open.Last().Buttons[0]);
            // Playback after the answer is asynchronous, so the test waits up to ten seconds for
            // the second play.
            Assert.True(SpinWait.SpinUntil(() => playing == 2, 10_000));
        }

        [Fact]
        public async Task AdSlotAsksForTheSectionsUnitWithThePageTargetingAndCollapsesOnNoFill()
        {
            var rows = await Rows(NewsSection);
            var ad = rows.OnCreateViewHolder(new FrameLayout(new AppCompatActivity()), (int)CellType.Ad);
            // Single fails unless the page has exactly one ad row; that position is bound to the
            // new holder.
            rows.OnBindViewHolder(ad, Enumerable.Range(0, rows.ItemCount).Single(i => rows.GetItemViewType(i) == (int)CellType.Ad));

            // Polls up to 100 times, 50 ms apart, for a load request with the News section's ad
            // unit.
            for (var attempt = 0; attempt < 100 && !AdLoader.Loads.Any(l => l.AdUnitId == "/0000/newsapp-stand-in/news"); attempt++)
                await Task.Delay(50);
            // Takes the latest load for that unit, as earlier tests in the collection may have
            // made others.
            var request = (AdManagerAdRequest)AdLoader.Loads.Last(l => l.AdUnitId == "/0000/newsapp-stand-in/news").Request;
            // Every data layer entry of the page must appear unchanged as custom targeting on the
            // request.
            Assert.All(rows.ChannelData.DataLayer, e => Assert.Equal(e.Value, request.CustomTargeting.GetString(e.Key)));
            // When no ad fills the slot, its frame is set to Gone rather than left as empty space.
            Assert.Equal(ViewStates.Gone, ad.ItemView.FindViewById(Resource.Id.FrameLayout1).Visibility);

            // An ad as wide as the screen keeps no bottom margin.
            var container = new AdContainerView(new AppCompatActivity());
            // A width of 10,000 is wider than the screen, which takes the full-width path.
            container.AddAdView(new AdManagerAdView(new AppCompatActivity()) { AdSize = new Android.Gms.Ads.AdSize(10_000, 250) });
            Assert.Equal(0, ((FrameLayout.LayoutParams)container.FindViewById(Resource.Id.FrameLayout1).LayoutParameters).BottomMargin);
        }

        [Fact]
        public async Task MyNewsFilledInPlaceKeepsThePagesOtherRows()
        {
            var page = await _app.Resolve<ChannelOverviewContainerController>().LoadDataAsync(NewsSection);
            // My news before the first widget and after the last, each still without rows.
            var first = new PersonalisedArticleListWidgetViewModel { PublishedWidgetDefinitionId = Guid.NewGuid() };
            var last = new PersonalisedArticleListWidgetViewModel { PublishedWidgetDefinitionId = Guid.NewGuid() };
            page.Widgets.Insert(0, first);
            page.Widgets.Add(last);
            // Builds the adapter from the edited page, not from a fresh load.
            var rows = Rows(page);
            // Re-reads every row type on each call, so before and after reflect the adapter's
            // state at that moment.
            CellType[] Types() => Enumerable.Range(0, rows.ItemCount).Select(i => (CellType)rows.GetItemViewType(i)).ToArray();
            var before = Types();

            foreach (var widget in new[] { first, last })
                rows.UpdatePersonalisedWidget(new PersonalisedArticleListWidgetViewModel { PublishedWidgetDefinitionId = widget.PublishedWidgetDefinitionId, CallToActionViewModel = new PersonalisedCallToActionViewModel() });

            var after = Types();
            // Exactly two My news rows appear, one for each filled placeholder.
            Assert.Equal(new[] { CellType.Personalised, CellType.Personalised }, after.Where(t => t == CellType.Personalised));
            // With the My news rows removed, the other row types keep the same order they had
            // before.
            Assert.Equal(before, after.Where(t => t != CellType.Personalised));
            // ^2 is the second-to-last row, so the row for the last widget is not placed at the
            // very end.
            Assert.Equal(CellType.Personalised, after[^2]);
        }

        [Fact]
        public void TiledRowShowsBothTilesAgainAfterARowWithOneArticle()
        {
            var view = LayoutInflater.From(new AppCompatActivity()).Inflate(Resource.Layout.CellHorizontalListTile, null, false);
            var row = new ArticleTiledViewHolder(view);
            var article = new ArticleOverviewItemViewModel { ArticleId = "10001", Title = "One" };

            // The first bind has only one article, so the right tile is not filled; the second
            // bind has two.
            row.SetData(new List<ArticleOverviewItemViewModel> { article });
            row.SetData(new List<ArticleOverviewItemViewModel> { article, new ArticleOverviewItemViewModel { ArticleId = "10002", Title = "Two" } });

            Assert.Equal(ViewStates.Visible, view.FindViewById(Resource.Id.articleViewRight).Visibility);
        }

        [Fact]
        public void BriefingShowsAMessageShownBeforeAndThenTheNextOne()
        {
            // The adapter is built with a null argument; the test never displays its rows.
            var briefing = new BriefingAdapter(null);
            var allShown = false;
            // The flag holds LastItemFromQueue from the most recent display event.
            briefing.ItemDisplayed += (s, e) => allShown = e.LastItemFromQueue;

            // A message already shown once has no typing indicator left to wait for.
            briefing.AddBriefingItem(new BriefingItemViewModel { ShouldShowTypingIndicator = false });
            // A message with no typing indicator is displayed at once, and as the last one in the
            // queue.
            Assert.True(allShown);
            briefing.AddBriefingItem(new BriefingItemViewModel { ShouldShowTypingIndicator = true });

            // Two added messages give three rows, one more than the messages.
            Assert.Equal(3, briefing.ItemCount);
        }

        /// <summary>A page's rows, as its screen's adapter makes them from the page.</summary>
        private async Task<PageOverviewRecyclerAdapter> Rows(string section)
            => Rows(await _app.Resolve<ChannelOverviewContainerController>().LoadDataAsync(section));

        /// <summary>
        /// Each adapter gets a new activity, which supplies the fragment manager it is built with.
        /// </summary>
        private PageOverviewRecyclerAdapter Rows(PageOverviewViewModel page)
        {
            var activity = new AppCompatActivity();
            // ChannelData is set in the initializer, after the constructor has run.
            return new PageOverviewRecyclerAdapter(_app, _app.Resolve<IAndroidPageOverviewConfiguration>(), activity.SupportFragmentManager, activity) { ChannelData = page };
        }

        /// <summary>What a reader on another, signed-out device gets from the API.</summary>
        private static Task<string> AnotherReader(string path)
            => new System.Net.Http.HttpClient().GetStringAsync(Environment.GetEnvironmentVariable("NEWSAPP_API_BASE_URL") + "/" + path);

        /// <summary>The refresh a screen asks for: InvalidateCacheAndReload, answered through DataLoaded.</summary>
        private static Task<TViewModel> Reload<TModel, TViewModel>(BaseContainerController<TModel, TViewModel> controller)
            where TModel : class where TViewModel : BaseViewModel, new()
        {
            // TrySetResult is used because DataLoaded may fire more than once, and SetResult would
            // throw on a second call.
            var loaded = new TaskCompletionSource<TViewModel>();
            controller.DataLoaded += (s, e) => loaded.TrySetResult(e.Data);
            // The handler is attached before the reload starts, so an event raised during the
            // reload is not missed.
            controller.InvalidateCacheAndReload();
            // WaitAsync fails the returned task with a TimeoutException if no data arrives within
            // ten seconds.
            return loaded.Task.WaitAsync(TimeSpan.FromSeconds(10));
        }
    }
}
