using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using Android.Content;
using Android.Runtime;
using Android.Webkit;
using Android.Widget;
using OBDEZA.MobileApps.NewsApp.Android;
using OBDEZA.MobileApps.NewsApp.Android.Views.Activity;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace OBDEZA.MobileApps.Tests
{
    /// <summary>
    /// The app as Android starts it, before OnCreate: its application attached, and pointed at a
    /// stubs/NewsApi started on a free loopback port for this test run.
    /// </summary>
    public sealed class AppFixture : IDisposable
    {
        private readonly Process _newsApi;

        public AppFixture()
        {
            _newsApi = StartNewsApi("", out var baseUrl);
            BaseUrl = baseUrl;
            Environment.SetEnvironmentVariable("NEWSAPP_API_BASE_URL", BaseUrl);

            // A fresh install: the settings and caches the app keeps go to a new folder.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Directory.CreateTempSubdirectory().FullName);

            if (NewsAppApplication.Instance == null)
            {
                Android.App.ActivityHost.Attach(new NewsAppApplication(IntPtr.Zero, JniHandleOwnership.DoNotTransfer));
            }
        }

        public string BaseUrl { get; }

        /// <summary>
        /// Signs the test reader in as a person does: types e-mail and password into LoginActivity's
        /// login page and presses enter; gives back the activity once it has finished.
        /// </summary>
        public static LoginActivity SignIn()
        {
            var login = new LoginActivity();
            Android.App.ActivityHost.Attach(login, new Intent());
            Android.App.ActivityHost.PerformCreate(login, null);
            var page = login.FindViewById<WebView>(Resource.Id.loginWebView);
            Assert.True(SpinWait.SpinUntil(() => page.ChildCount == 3, 20_000));
            var fields = Enumerable.Range(0, page.ChildCount).Select(page.GetChildAt).OfType<EditText>().ToList();
            fields.Single(f => f.Hint == "E-mail").Text = "testuser@example.com";
            fields.Single(f => f.Hint == "Password").Text = "harbour-light-42";
            fields[1].OnEditorAction(fields[1].ImeOptions);
            Assert.True(SpinWait.SpinUntil(() => login.IsFinishing, 20_000));
            return login;
        }

        /// <summary>Starts stubs/NewsApi with the options on a free loopback port; the caller ends it.</summary>
        public static Process StartNewsApi(string options, out string baseUrl)
        {
            var bin = new DirectoryInfo(AppContext.BaseDirectory);
            var root = bin;
            while (!File.Exists(Path.Combine(root.FullName, "OBDEZA.MobileApps.sln")))
            {
                root = root.Parent;
            }

            var dll = Path.Combine(root.FullName, "stubs", "NewsApi", "bin", bin.Parent.Name, bin.Name, "NewsApi.dll");
            var newsApi = Process.Start(new ProcessStartInfo("dotnet", $"\"{dll}\" --urls http://127.0.0.1:0 {options}")
            {
                RedirectStandardOutput = true,
                UseShellExecute = false
            });

            string line;
            Match listening;
            do
            {
                line = newsApi.StandardOutput.ReadLine() ?? throw new InvalidOperationException("stubs/NewsApi did not start");
                listening = Regex.Match(line, @"Now listening on: (http://127\.0\.0\.1:\d+)");
            }
            while (!listening.Success);

            baseUrl = listening.Groups[1].Value;
            newsApi.StandardOutput.BaseStream.CopyToAsync(Stream.Null);
            return newsApi;
        }

        public void Dispose()
        {
            _newsApi.Kill(true);
            _newsApi.Dispose();
        }
    }

    [CollectionDefinition(Name)]
    public class AppCollection : ICollectionFixture<AppFixture>
    {
        public const string Name = "App";
    }
}
