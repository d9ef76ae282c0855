/*
 * Checks the tracking service, attention-time service, deeplink parser and two JavaScript bridges
 * directly on newly built objects, with no app fixture or network. In the tracking test, a
 * recording partner stands in for real partners and writes each call as its kind and the view
 * sequence it was given, so the asserts can show which calls reached partners and in what order.
 * The other tests subscribe to the events the objects raise and check what they carry.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using OBDEZA.MobileApps.Components.Bridges;
using OBDEZA.MobileApps.Components.Notifications;
using OBDEZA.MobileApps.Components.Tracking;
using OBDEZA.MobileApps.Components.Tracking.Data.App;
using OBDEZA.MobileApps.Components.Tracking.Data.Content;
using OBDEZA.MobileApps.Components.Tracking.Partners;
using OBDEZA.MobileApps.NewsApp.Models.Configs;
using Xunit;

namespace OBDEZA.MobileApps.Tests
{
    public class ComponentsTests
    {
        [Fact]
        public async Task TrackingServiceHandsViewsAndQueuedEventsToThePartners()
        {
            var partner = new RecordingPartner();
            var failing = new RecordingPartner { Fails = true };
            var service = new TrackingService();
            var view = new DataLayer("account", "phone", "app://home", "phone");

            // No partners have been handed to the service yet, so an event tracked before Init
            // must complete without throwing and reaches no one.
            await service.TrackEvent(view, null, null);
            Assert.Empty(partner.Tracked);

            // The failing partner comes first in the list; the later asserts show its exception
            // does not stop the next partner from getting the same call.
            service.Init(new List<ITrackingPartner> { failing, partner }, null);
            // The last argument is null, yet Record reads sessionInfo.ViewSequence, so the service
            // gives partners session info of its own; the first view is numbered 1, which Record
            // writes as "view 1".
            await service.TrackView(view, new NavigationInfo("home"), null);
            // A queued event is held back until ProcessEventQueue runs, which is why the next
            // assert still sees only the view.
            await service.QueueEvent(new DataLayer(), null, null);
            Assert.Equal(new[] { "view 1" }, partner.Tracked);

            // Processing twice delivers the event once, so the queue is emptied as it is sent; the
            // event carries sequence 1, the number of the last view.
            await service.ProcessEventQueue();
            await service.ProcessEventQueue();
            Assert.Equal(new[] { "view 1", "event 1" }, partner.Tracked);
        }

        [Fact]
        public void AttentionTimeLeavesOutTheTimeInTheBackground()
        {
            var service = new AttentionTimeService();
            AttentionTimeEventArgs finished = null;
            service.ScreenTrackFinished += (s, e) => finished = e;

            service.Start("article-1");
            service.AppBackgrounded();
            // The 300 ms spent in the background would push ElapsedTime past the 250 upper bound
            // if it were counted.
            Thread.Sleep(300);
            service.AppForegrounded();
            service.Stop();

            Assert.Equal("article-1", finished.ViewId);
            Assert.InRange(finished.ElapsedTime, 0, 250);
            finished = null;
            // A second Stop with no Start in between must not raise ScreenTrackFinished again.
            service.Stop();
            Assert.Null(finished);
        }

        [Fact]
        public void DeeplinkParserFindsTheTypeAndValue()
        {
            var parser = new DeeplinkParser(new AppConfig());

            // For a live sports link, the type comes from the path segments and the value is the
            // last segment, "42".
            var live = parser.Parse("renvolin-news-app://news/article/sportwereld/live/42");
            Assert.Equal((DeeplinkType.LiveSportsArticle, "42"), (live.LinkType, live.DeeplinkValue));
            Assert.Equal(DeeplinkType.ArticleDetail, parser.Parse("renvolin-news-app://news/article/7").LinkType);
            // A menu's relative link: the value starts after the key, wherever the key stands.
            Assert.Equal((DeeplinkType.Briefing, "abc"), (parser.Parse("/page/briefing/abc").LinkType, parser.Parse("/page/briefing/abc").DeeplinkValue));
            // A scheme with nothing after it maps to Unknown instead of throwing.
            Assert.Equal(DeeplinkType.Unknown, parser.Parse("renvolin-news-app://").LinkType);
        }

        [Fact]
        public void BridgesRaiseTheirEventsForThePageCalls()
        {
            var cancelled = false;
            var cancel = new CancelBridge();
            cancel.Cancel += (s, e) => cancelled = true;
            // Cancel is raised for any payload, here an empty JSON object; the injected script
            // must name the page's onCancel hook.
            cancel.HandleJavascriptBridgeAction("{}");
            Assert.True(cancelled);
            Assert.Contains("window.App.onCancel", cancel.JavaScript);

            var opened = new List<string>();
            var browser = new OpenInAppBrowserBridge();
            browser.OpenInAppBrowser += (s, url) => opened.Add(url);
            // The URL may come as a JSON object with a url property or as a bare string; both
            // calls forward it unchanged, in order.
            browser.HandleJavascriptBridgeAction("{\"url\":\"https://a.example/x\"}");
            browser.HandleJavascriptBridgeAction("https://b.example/y");
            Assert.Equal(new[] { "https://a.example/x", "https://b.example/y" }, opened);
        }

        /// <summary>
        /// Answers every call type, records "kind sequence" for each call, and throws before
        /// recording when Fails is set.
        /// </summary>
        private class RecordingPartner : ITrackingPartner
        {
            public List<string> Tracked { get; } = new List<string>();

            public bool Fails { get; set; }

            public Dictionary<string, string> Configuration => null;

            public bool Enabled { get; set; }

            public bool HandleTrackEvent => true;

            public bool HandleTrackView => true;

            public void Init(object application)
            {
            }

            public Task TrackEvent(IDataLayer dataLayer, ISessionInfo sessionInfo, INavigationInfo navigationInfo, object obj) => Record("event", sessionInfo);

            public Task TrackView(IDataLayer dataLayer, ISessionInfo sessionInfo, INavigationInfo navigationInfo, object obj) => Record("view", sessionInfo);

            private Task Record(string kind, ISessionInfo sessionInfo)
            {
                if (Fails)
                {
                    throw new System.InvalidOperationException("partner down");
                }

                Tracked.Add(kind + " " + sessionInfo.ViewSequence);
                return Task.CompletedTask;
            }
        }
    }
}
