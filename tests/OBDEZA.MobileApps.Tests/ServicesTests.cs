/*
 * Resolves RestService and the settings and authentication services from the container the app
 * builds, and drives them against ScriptedApi, a loopback listener answering each path with
 * scripted status codes and bodies while it counts requests. The settings test instead reads the
 * NewsApi stub that AppFixture started at BaseUrl and relies on AppFixture's new data folder for
 * the stored copy it then restores. ScriptedApi.Serving swaps NEWSAPP_API_BASE_URL to the listener
 * for one call and puts the old value back afterwards, even on failure.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Autofac;
using OBDEZA.MobileApps.NewsApp.Android.Bootstrap;
using OBDEZA.MobileApps.NewsApp.Android.Configuration;
using OBDEZA.MobileApps.Services.Authentication;
using OBDEZA.MobileApps.Services.Configuration;
using OBDEZA.MobileApps.Services.Configuration.Storage;
using OBDEZA.MobileApps.Services.Models;
using OBDEZA.MobileApps.Services.Network;
using OBDEZA.MobileApps.Services.Parsers;
using OBDEZA.MobileApps.Utilities;
using OBDEZA.MobileApps.Utilities.Configuration;
using OBDEZA.MobileApps.Utilities.Exceptions;
using Plugin.Settings;
using Xunit;

namespace OBDEZA.MobileApps.Tests
{
    /// <summary>
    /// RestService&lt;T&gt; and the settings service as the app's container wires them.
    /// </summary>
    [Collection(AppCollection.Name)]
    public class ServicesTests
    {
        /// <summary>
        /// Shared by the collection; gives the stub's BaseUrl so expected settings can be built
        /// from it.
        /// </summary>
        private readonly AppFixture _app;

        public ServicesTests(AppFixture app) => _app = app;

        [Fact]
        public async Task RestServiceParsesTheAnswerAndTurnsRefusalsIntoApiExceptions()
        {
            using var api = new ScriptedApi();
            var rest = App.Container.Resolve<IRest<PollResults>>();

            // Each Url call scripts a path and returns its full address; a 200 with JSON is
            // parsed, 403 and 500 become exceptions, and a 500 keeps its status code.
            Assert.Equal(3, (await rest.Get(api.Url("ok", (200, "{\"TotalVotes\":3}")))).TotalVotes);
            await Assert.ThrowsAsync<ApiForbiddenException>(() => rest.Get(api.Url("forbidden", (403, ""))));
            var failed = await Assert.ThrowsAsync<ApiRequestException>(() => rest.Get(api.Url("failing", (500, ""))));
            Assert.Equal(HttpStatusCode.InternalServerError, failed.StatusCode);
            // A truncated JSON body yields null instead of an exception.
            Assert.Null(await rest.Get(api.Url("garbled", (200, "{\"TotalVotes\":"))));
            // Calls without authentication are not retried: each refused path was hit once.
            Assert.Equal((1, 1), (api.Hits["forbidden"], api.Hits["failing"]));
        }

        [Fact]
        public async Task AnAuthenticatedCallRefusedOnceIsRetriedOnce()
        {
            using var api = new ScriptedApi();
            var rest = App.Container.Resolve<IRest<PollResults>>();

            // Authenticated: 403 then 200 means one retry that returns 5; for 403 twice the second
            // refusal throws, so the third answer is never requested and both paths count 2 hits.
            var retried = rest.Get(api.Url("refused-once", (403, ""), (200, "{\"TotalVotes\":5}")), authenticated: true);
            // Started before either is awaited, so the two run at once; the hit counters are per
            // path and do not mix.
            var refused = rest.Get(api.Url("refused", (403, ""), (403, ""), (200, "{}")), authenticated: true);

            Assert.Equal(5, (await retried).TotalVotes);
            await Assert.ThrowsAsync<ApiForbiddenException>(() => refused);
            Assert.Equal((2, 2), (api.Hits["refused-once"], api.Hits["refused"]));
        }

        [Fact]
        public async Task SettingsServiceReadsTheServedSettingsAndANewInstanceRestoresThemOffline()
        {
            var app = App.Container;
            var settings = app.Resolve<ISettingsService>();
            await settings.Initialize();

            // The values come from the stub at BaseUrl, which serves a CDN address built on its
            // own base URL.
            Assert.Equal(_app.BaseUrl + "/cdn", settings.GetSetting<string>(SettingIdentifier.CDNURL));
            Assert.Equal(30, settings.GetSetting<int>(SettingIdentifier.SessionTrackerMaxDays));
            Assert.Equal("Follow", settings.GetWord(WordIdentifier.AddTag));
            Assert.Equal((true, false), (settings.GetFeature(FeatureIdentifier.ShowTagsOnSearch), settings.GetFeature(FeatureIdentifier.EnableSuperSecretMode)));

            // The app stores them in the background; the restart comes after that.
            var stored = CrossSettings.Current;
            // Waits up to 5 s for the stored settings and app version to appear; the result is not
            // asserted, so a timeout shows up as failing asserts below.
            SpinWait.SpinUntil(() => stored.GetValueOrDefault("MHAppSettings", "").Contains(_app.BaseUrl) && stored.GetValueOrDefault("MHAppSettingsAppVersion", 0) > 0, 5000);
            using var unreachable = new ScriptedApi();
            // A second SettingsService, built by hand with a new storage provider, while the API
            // base URL points at a listener with nothing scripted, which answers 503; its values
            // at 531 must therefore come from the stored copy. Only the construction runs inside
            // Serving.
            var restarted = await unreachable.Serving(() => Task.FromResult(new SettingsService(app.Resolve<IRest>(), app.Resolve<IJsonParser>(), app.Resolve<IAppConfig>(),
                app.Resolve<IConnectivity>(), new SettingsServiceStorageJsonProvider(app.Resolve<IDeviceInformation>()), app.Resolve<IDeviceInformation>())));
            await restarted.Initialize();

            Assert.Equal(_app.BaseUrl + "/cdn", restarted.GetSetting<string>(SettingIdentifier.CDNURL));
            Assert.Equal("Follow", restarted.GetWord(WordIdentifier.AddTag));
            Assert.True(restarted.GetFeature(FeatureIdentifier.ShowTagsOnSearch));
        }

        [Fact]
        public async Task SignInWithoutAnAccountIdAsksTheIdentityHostAgainOnlyWhileACookieCanBeDropped()
        {
            using var api = new ScriptedApi();
            // The scripted path contains the identity host's name because the client is expected
            // to call it under the listener's base URL; both cookies are named session-jwt but are
            // set on different domains.
            api.Url("www.newsportal.example/account/getappidentity", (200, "{\"Email\":\"reader@example.com\"}"));
            var client = App.Container.Resolve<IAuthenticationClient>();
            var cookies = new List<Cookie> { new Cookie("session-jwt", "a", "/", "newsportal.example"), new Cookie("session-jwt", "b", "/", "www.newsportal.example") };

            var result = await api.Serving(() => client.AuthenticateWithCookies(cookies, "phone", null));

            Assert.Equal("reader@example.com", result.UserAccount.Email);
            // Exactly one identity request is expected for the two cookies.
            Assert.Equal(1, api.Hits["www.newsportal.example/account/getappidentity"]);
        }

        /// <summary>
        /// A loopback HTTP listener that answers each path with its scripted status codes and bodies
        /// in turn (the last one repeats; 503 where nothing is scripted) and counts the requests per path.
        /// </summary>
        private sealed class ScriptedApi : IDisposable
        {
            private readonly HttpListener _listener = new HttpListener();
            /// <summary>
            /// Maps a path, without its leading or trailing slash, to its answers in order.
            /// </summary>
            private readonly ConcurrentDictionary<string, (int Status, string Body)[]> _script = new ConcurrentDictionary<string, (int, string)[]>();
            private readonly string _prefix;

            public ScriptedApi()
            {
                // Port 0 lets the system pick a free loopback port; the socket is closed again so
                // the HttpListener can take that port.
                var free = new TcpListener(IPAddress.Loopback, 0);
                free.Start();
                _prefix = $"http://127.0.0.1:{((IPEndPoint)free.LocalEndpoint).Port}/";
                free.Stop();
                _listener.Prefixes.Add(_prefix);
                _listener.Start();
                // Serve runs in the background until Dispose closes the listener.
                Task.Run(Serve);
            }

            /// <summary>
            /// Counts requests per path; scripting a path again does not reset its count.
            /// </summary>
            public ConcurrentDictionary<string, int> Hits { get; } = new ConcurrentDictionary<string, int>();

            public string Url(string path, params (int Status, string Body)[] answers)
            {
                // Scripting an existing path replaces its answers.
                _script[path] = answers;
                return _prefix + path;
            }

            /// <summary>Makes or runs what the app does, for at most 10 s, while its API base URL points at this listener.</summary>
            public async Task<T> Serving<T>(Func<Task<T>> run)
            {
                var api = System.Environment.GetEnvironmentVariable("NEWSAPP_API_BASE_URL");
                System.Environment.SetEnvironmentVariable("NEWSAPP_API_BASE_URL", _prefix.TrimEnd('/'));
                try
                {
                    // WaitAsync throws TimeoutException after 10 s; the finally block still
                    // restores the previous value, and if that was null the variable is removed
                    // again.
                    return await run().WaitAsync(TimeSpan.FromSeconds(10));
                }
                finally
                {
                    System.Environment.SetEnvironmentVariable("NEWSAPP_API_BASE_URL", api);
                }
            }

            public void Dispose() => _listener.Close();

            private async Task Serve()
            {
                while (_listener.IsListening)
                {
                    HttpListenerContext context;
                    try
                    {
                        // Close makes GetContextAsync throw; the filter ends the loop only when
                        // the listener has stopped, so other errors end the task with that
                        // exception.
                        context = await _listener.GetContextAsync();
                    }
                    catch (Exception) when (!_listener.IsListening)
                    {
                        return;
                    }

                    // Trimming slashes makes the key match the path given to Url.
                    var path = context.Request.Url.AbsolutePath.Trim('/');
                    var hit = Hits.AddOrUpdate(path, 1, (p, n) => n + 1);
                    var answers = _script.TryGetValue(path, out var scripted) ? scripted : new[] { (503, "") };
                    // With two answers, hit 1 picks index 0, hit 2 index 1, and hit 3 picks min(3,
                    // 2) − 1 = 1, so the last answer repeats.
                    var (status, body) = answers[Math.Min(hit, answers.Length) - 1];
                    context.Response.StatusCode = status;
                    var bytes = Encoding.UTF8.GetBytes(body);
                    await context.Response.OutputStream.WriteAsync(bytes);
                    // Closing the response sends it to the client; the body may be empty.
                    context.Response.Close();
                }
            }
        }
    }
}
