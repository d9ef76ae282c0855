using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Http;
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
        /// Issue 10: the start. stubs/AndroidHost launches the app, freshly installed, against
        /// stubs/NewsApi, and the home screen it prints shows the article titles of the first
        /// channel's article list.
        /// </summary>
        [Fact]
        public void HomeScreenShowsTheFirstChannelsArticles()
        {
            string[] titles;
            using (var http = new HttpClient())
            {
                var menu = JObject.Parse(http.GetStringAsync(_fixture.BaseUrl + "/api/v2/app/menu").Result);
                var channel = menu["Menus"].First(m => (string)m["ReferenceKey"] == "MARLIN_APP_TABS")["MenuItems"][0];
                var page = JObject.Parse(http.GetStringAsync(_fixture.BaseUrl + "/api/v2/page/channel/" + channel["Section"]).Result);
                titles = page["Widgets"].Where(w => (string)w["Type"] == "ArticleList" && (string)w["LayoutType"] == "Vertical")
                    .SelectMany(w => w["Articles"]).Select(a => (string)a["Title"]).ToArray();
            }
            Assert.NotEmpty(titles);

            var bin = new DirectoryInfo(AppContext.BaseDirectory);
            var root = bin;
            while (!File.Exists(Path.Combine(root.FullName, "OBDEZA.MobileApps.sln")))
            {
                root = root.Parent;
            }

            // A fresh install: the host's settings, caches and app folders start empty.
            var install = Directory.CreateTempSubdirectory("androidhost-").FullName;
            var start = new ProcessStartInfo("dotnet", $"\"{Path.Combine(root.FullName, "stubs", "AndroidHost", "bin", bin.Parent.Name, bin.Name, "AndroidHost.dll")}\"")
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                UseShellExecute = false
            };
            start.Environment["NEWSAPP_API_BASE_URL"] = _fixture.BaseUrl;
            start.Environment["XDG_DATA_HOME"] = install;
            start.Environment["TMPDIR"] = install;

            string screen;
            using (var host = Process.Start(start))
            {
                // No commands: the host prints the home screen and ends.
                host.StandardInput.Close();
                var output = host.StandardOutput.ReadToEndAsync();
                Assert.True(host.WaitForExit(120_000), "the host did not end");
                screen = output.Result;
                Assert.True(host.ExitCode == 0, screen);
            }
            Directory.Delete(install, true);

            Assert.StartsWith("== ChannelHomepageActivity ==", screen);
            foreach (var title in titles)
            {
                Assert.Contains(title, screen, StringComparison.OrdinalIgnoreCase);
            }
        }
    }
}
