using System;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;
using Android.Runtime;
using OBDEZA.MobileApps.NewsApp.Android;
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
