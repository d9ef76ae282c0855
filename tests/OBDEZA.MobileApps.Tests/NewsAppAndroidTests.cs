using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Android.Runtime;
using Autofac;
using Autofac.Core;
using OBDEZA.MobileApps.NewsApp.Android;
using OBDEZA.MobileApps.NewsApp.Android.Bootstrap;
using OBDEZA.MobileApps.NewsApp.Android.Helpers;
using OBDEZA.MobileApps.NewsApp.Events;
using Xunit;

namespace OBDEZA.MobileApps.Tests
{
    [Collection(AppCollection.Name)]
    public class NewsAppAndroidTests
    {
        /// <summary>
        /// The container the app builds from its two registration modules can build every
        /// service they register.
        /// </summary>
        [Fact]
        public void EveryRegisteredServiceResolves()
        {
            // The container reads the UI-test flag from the application, which Android creates and
            // attaches first (AppFixture); its OnCreate (App.Initialize) is not run.
            var container = App.Container;

            var failures = new List<string>();
            foreach (var service in container.ComponentRegistry.Registrations.SelectMany(r => r.Services).Distinct())
            {
                try
                {
                    // A type made through its delegate factory (Autofac's Factory delegates) is
                    // resolved through that factory.
                    var type = (service as IServiceWithType)?.ServiceType;
                    var factory = type?.GetNestedTypes().FirstOrDefault(n => typeof(Delegate).IsAssignableFrom(n) && n.GetMethod("Invoke").ReturnType == type);
                    container.ResolveService(factory == null ? service : new TypedService(factory));
                }
                catch (Exception e)
                {
                    failures.Add($"{service.Description}: {e.GetBaseException().Message}");
                }
            }

            Assert.True(failures.Count == 0, string.Join(Environment.NewLine, failures));
        }

        [Fact]
        public void ArticleScriptScrollOffsetsReadTheSameUnderTheDutchLocale()
        {
            var culture = CultureInfo.CurrentCulture;
            CultureInfo.CurrentCulture = new CultureInfo("nl-NL");
            try
            {
                var bridge = new BrooklynArticleJavascriptBridge();
                BrooklynBridgeHandleScrollEventArgs scroll = null;
                bridge.HandleScrollTo += (s, e) => scroll = e;

                bridge.scrollTo(new Java.Lang.String("0"), new Java.Lang.String("12.7"));

                Assert.Equal(12, scroll.TargetY);
            }
            finally
            {
                CultureInfo.CurrentCulture = culture;
            }
        }
    }
}
