using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;
using Xunit;

namespace OBDEZA.MobileApps.Tests
{
    [Collection(AppCollection.Name)]
    public class AndroidHostTests
    {
        private readonly AppFixture _fixture;

        public AndroidHostTests(AppFixture fixture)
        {
            _fixture = fixture;
        }

        /// <summary>
        /// The start. stubs/AndroidHost launches the app, freshly installed, against
        /// stubs/NewsApi, and the home screen it prints shows the article titles of the first
        /// channel's article list.
        /// </summary>
        [Fact]
        public void HomeScreenShowsTheFirstChannelsArticles()
        {
            var channel = Tabs()[0];
            var titles = Titles(Api("api/v2/page/channel/" + channel["Section"])["Widgets"].Where(w => (string)w["Type"] == "ArticleList" && (string)w["LayoutType"] == "Vertical"));
            Assert.NotEmpty(titles);

            var screen = RunHost()[0];

            Assert.StartsWith("== ChannelHomepageActivity ==", screen);
            foreach (var title in titles)
            {
                Assert.Contains(title, screen, StringComparison.OrdinalIgnoreCase);
            }
        }

        /// <summary>
        /// Reading on the home screen: "Load more" adds the list's next page, an article opens
        /// with its body (and a related header only with related stories), shares its text and
        /// link, its image opens its video, and back returns step by step to home.
        /// </summary>
        [Fact]
        public void HomeLoadsMoreAndAnArticleOpensWithItsBodyAndVideo()
        {
            var list = Api("api/v2/page/channel/" + Tabs()[0]["Section"])["Widgets"].First(w => (string)w["LoadMoreUrl"] != null);
            var more = Titles(new[] { Api((string)list["LoadMoreUrl"]) });
            var video = list["Articles"].Select(a => Api("api/v2/news/article/" + a["ArticleId"])).First(a => a["Video"]?.HasValues == true);
            var lastParagraph = Regex.Matches((string)video["Body"], "<p>(.*?)</p>").Last().Groups[1].Value;

            var screens = RunHost("tap Load more", "tap " + video["Title"], "tap button_shareApp", "tap articleDetailParallaxImage", "back", "back");

            Assert.All(more, title => Assert.Contains(title, screens[1], StringComparison.OrdinalIgnoreCase));
            Assert.StartsWith("== ArticleDetailPagerActivity ==", screens[2]);
            Assert.Contains(WebUtility.HtmlDecode(lastParagraph), screens[2]);
            Assert.Equal(video["RelatedArticles"].HasValues, screens[2].Contains("[articleDetailTagsRelatedArticles]"));
            Assert.Contains($"to share \"Share article {video["ArticleWebUri"]}\"", screens[3]);
            Assert.StartsWith("== VideoActivity ==", screens[4]);
            Assert.Contains("(video ", screens[4]);
            Assert.StartsWith("== ArticleDetailPagerActivity ==", screens[5]);
            Assert.StartsWith("== ChannelHomepageActivity ==", screens[6]);
        }

        /// <summary>
        /// Finding one's way: a tab shows its section's page, the menu tab opens a section that is
        /// no tab as a list, the menu's search finds articles and topics and a topic opens its list,
        /// the town tab shows a chosen town's articles, and the testers' code opens the briefing,
        /// which offers no replies once answered to the end and opens its articles in the app.
        /// </summary>
        [Fact]
        public void TabsMenuSearchTownAndBriefingCodeOpenTheirScreens()
        {
            var tabs = Tabs();
            var sport = tabs.First(t => (string)t["Name"] == "Sport");
            var town = tabs.First(t => (string)t["Name"] == "My town");
            var menu = Menu("MARLIN_APP_MENU");
            var section = menu.First(i => (string)i["HyperLinkType"] == "Section" && !tabs.Any(t => (string)t["Section"] == (string)i["Section"]));
            var search = Api("api/v2/news/search?searchTerm=cycl");
            var city = (JObject)Api("api/v2/cities")["Cities"][1];
            var briefing = Api("api/v2/briefing")["BriefingItems"];
            var replies = briefing.Where(i => (bool)i["Sender"]).Select(i => (string)i["Text"]).ToArray();

            var screens = RunHost(
                "tap Sport", "tap Menu", "tap " + section["Name"], "back",
                "type EditTextSearch cycl", "enter", "tap TagTextView", "back", "back",
                "tap " + town["Name"], "tap " + city["Name"],
                "tap Menu", "type EditTextSearch trigger=briefing", "enter",
                "tap " + replies[0], "tap " + replies[2], "tap briefingImage");

            Assert.All(Titles(Api("api/v2/page/channel/" + sport["Section"])["Widgets"]), title => Assert.Contains(title, screens[1], StringComparison.OrdinalIgnoreCase));
            Assert.All(menu.Select(i => (string)i["Name"]), name => Assert.Contains(name, screens[2]));
            Assert.StartsWith("== SectionOverviewPageActivity ==", screens[3]);
            Assert.All(Titles(new[] { Api((string)section["Url"]) }), title => Assert.Contains(title, screens[3], StringComparison.OrdinalIgnoreCase));
            Assert.StartsWith("== SearchActivity ==", screens[6]);
            Assert.All(Titles(new[] { search }).Concat(search["Tags"].Select(t => (string)t["Name"])), text => Assert.Contains(text, screens[6], StringComparison.OrdinalIgnoreCase));
            Assert.StartsWith("== TagOverviewPageActivity ==", screens[7]);
            Assert.Contains((string)search["Tags"][0]["Name"], screens[7]);
            Assert.Contains($"{city["Name"]} ({city["Zipcode"]})", screens[11]);
            Assert.All(Titles(Api((string)city["Url"])["Widgets"]), title => Assert.Contains(title, screens[11], StringComparison.OrdinalIgnoreCase));
            Assert.StartsWith("== BriefingActivity ==", screens[14]);
            Assert.Contains((string)briefing[0]["Text"], screens[14]);
            Assert.Contains((string)briefing.Last()["Text"], screens[16]);
            Assert.DoesNotContain(replies[3], screens[16]);
            Assert.StartsWith("== LinkHandlerActivity ==", screens[17]);
            Assert.Contains((string)briefing.First(i => i["LinkUrl"] != null)["Text"], screens[17]);
        }

        /// <summary>
        /// Links from outside open the screen they name: a section's and a topic's deep link their
        /// lists, a site link an article or a section, and a site path the API does not know home.
        /// </summary>
        [Fact]
        public void LinksFromOutsideOpenTheScreenTheyName()
        {
            var sport = Tabs().First(t => (string)t["Name"] == "Sport");
            var football = Menu("MARLIN_APP_MENU").First(i => (string)i["Name"] == "Football");
            var sportTitles = Titles(new[] { Api("api/v2/news/section/" + sport["Section"]) });

            var screens = RunHost(
                "open renvolin-news-app://page/section/" + sport["Section"], "open renvolin-news-app://page/tag/" + football["Tag"],
                "open https://www.newsbrand.example/cnt/10002", "open https://www.newsbrand.example/sport",
                "open https://www.newsbrand.example/no/such/page");

            foreach (var screen in new[] { screens[1], screens[4] })
            {
                Assert.StartsWith("== SectionOverviewPageActivity ==", screen);
                Assert.All(sportTitles, title => Assert.Contains(title, screen, StringComparison.OrdinalIgnoreCase));
            }
            Assert.StartsWith("== TagOverviewPageActivity ==", screens[2]);
            Assert.All(Titles(new[] { Api((string)football["Url"]) }), title => Assert.Contains(title, screens[2], StringComparison.OrdinalIgnoreCase));
            Assert.StartsWith("== LinkHandlerActivity ==", screens[3]);
            Assert.Contains((string)Api("api/v2/news/article/10002")["Title"], screens[3]);
            Assert.StartsWith("== ChannelHomepageActivity ==", screens[5]);
        }

        /// <summary>
        /// With the store's version ahead of the app's, the home screen prompts for the
        /// update; after "later" the next start (same install) does not prompt again.
        /// </summary>
        [Fact]
        public void AnAppBehindTheStoreIsPromptedUntilTheUpdateIsPostponed()
        {
            var newsApi = AppFixture.StartNewsApi("--store-version 2.0", out var baseUrl);
            var install = Directory.CreateTempSubdirectory("androidhost-").FullName;
            string[] screens;
            string restarted;
            try
            {
                screens = RunHostOn(baseUrl, install, "tap Later");
                restarted = RunHostOn(baseUrl, install)[0];
            }
            finally
            {
                newsApi.Kill(true);
                newsApi.Dispose();
                Directory.Delete(install, true);
            }

            Assert.Contains("[updateMessageTv] A new version of the app is ready.", screens[0]);
            Assert.DoesNotContain("[updateMessageTv]", screens[1]);
            Assert.StartsWith("== ChannelHomepageActivity ==", restarted);
            Assert.DoesNotContain("[updateMessageTv]", restarted);
        }

        /// <summary>
        /// An article of the home list swipes to the next and previous one of that list;
        /// the widget lists the most-read articles and its row opens its article; the testers'
        /// dfpdebug code shows its prompt until back cancels it; with the API down, the app's
        /// connection message shows.
        /// </summary>
        [Fact]
        public void SwipeWidgetPromptAndConnectionMessageReachTheScreen()
        {
            var widgets = Api("api/v2/page/channel/" + Tabs()[0]["Section"])["Widgets"];
            var list = Titles(widgets.Where(w => (string)w["LayoutType"] == "Vertical"));
            var topStories = Titles(widgets.Where(w => (string)w["LayoutType"] == "Horizontal"));
            // An article with one before it that the top stories (a list of their own) do not show.
            var i = Array.FindIndex(list, 1, t => !topStories.Contains(t));

            var screens = RunHost(
                "tap " + list[i], "swipe left", "swipe right", "back", "widget", "tap " + list[i], "back",
                "tap Menu", "type EditTextSearch trigger=dfpdebug", "enter", "back");

            Assert.Contains("[articleDetailTitle] " + list[i + 1], screens[2]);
            Assert.Contains("[articleDetailTitle] " + list[i], screens[3]);
            Assert.StartsWith("== home screen: widget ==", screens[5]);
            Assert.All(Titles(new[] { Api("api/v2/news/mostread") }), title => Assert.Contains(title, screens[5]));
            Assert.Contains("[articleDetailTitle] " + list[i], screens[6]);
            Assert.Contains("(dialog) DFP Debug", screens[10]);
            Assert.DoesNotContain("(dialog)", screens[11]);
            var closed = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
            closed.Start();
            var down = "http://" + closed.LocalEndpoint;
            closed.Stop();
            Assert.Contains("[notification_message] ", RunHostOn(down, null)[0]);
        }

        private JObject Api(string path)
        {
            using (var http = new HttpClient())
            {
                return JObject.Parse(http.GetStringAsync(_fixture.BaseUrl + "/" + path.TrimStart('/')).Result);
            }
        }

        private JToken[] Menu(string key) => Api("api/v2/app/menu")["Menus"].First(m => (string)m["ReferenceKey"] == key)["MenuItems"].ToArray();

        private JToken[] Tabs() => Menu("MARLIN_APP_TABS");

        private static string[] Titles(System.Collections.Generic.IEnumerable<JToken> lists)
            => lists.Where(l => l["Articles"] != null).SelectMany(l => l["Articles"]).Select(a => (string)a["Title"]).ToArray();

        private string[] RunHost(params string[] commands) => RunHostOn(_fixture.BaseUrl, null, commands);

        /// <summary>
        /// Runs stubs/AndroidHost against the API at <paramref name="baseUrl"/>, in the install
        /// folder given or else as a fresh install, with the commands and gives back the screens it
        /// printed: the first after the start, then one after each command.
        /// </summary>
        private string[] RunHostOn(string baseUrl, string installFolder, params string[] commands)
        {
            var bin = new DirectoryInfo(AppContext.BaseDirectory);
            var root = bin;
            while (!File.Exists(Path.Combine(root.FullName, "OBDEZA.MobileApps.sln")))
            {
                root = root.Parent;
            }

            // Without a folder given, a fresh install: the host's settings, caches and app folders start empty.
            var install = installFolder ?? Directory.CreateTempSubdirectory("androidhost-").FullName;
            var start = new ProcessStartInfo("dotnet")
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                UseShellExecute = false
            };
            start.ArgumentList.Add(Path.Combine(root.FullName, "stubs", "AndroidHost", "bin", bin.Parent.Name, bin.Name, "AndroidHost.dll"));
            foreach (var command in commands)
            {
                start.ArgumentList.Add(command);
            }
            start.Environment["NEWSAPP_API_BASE_URL"] = baseUrl;
            start.Environment["XDG_DATA_HOME"] = install;
            start.Environment["TMPDIR"] = install;

            string output;
            using (var host = Process.Start(start))
            {
                host.StandardInput.Close();
                var read = host.StandardOutput.ReadToEndAsync();
                Assert.True(host.WaitForExit(120_000), "the host did not end");
                output = read.Result;
                Assert.True(host.ExitCode == 0, output);
            }
            if (installFolder == null)
            {
                Directory.Delete(install, true);
            }

            var screens = Regex.Split(output, "^> .*\r?\n", RegexOptions.Multiline);
            Assert.True(screens.Length == commands.Length + 1, output);
            return screens;
        }
    }
}
