/*
 * Unit tests for the Android components, each building its component directly, driving it and
 * checking what it reports: a shared colour model turned into a platform colour and given a new
 * alpha, tagged text turned into coloured spans, a metering provider raising events from web view
 * bridge messages, and a scroll view reporting scrolls.
 */
using System;
using System.Linq;
using Android.App;
using Android.Text;
using Android.Text.Style;
using OBDEZA.MobileApps.Components.Android.Authentication;
using OBDEZA.MobileApps.Components.Android.Events;
using OBDEZA.MobileApps.Components.Android.Extensions;
using OBDEZA.MobileApps.Components.Android.Helpers;
using OBDEZA.MobileApps.Components.Android.UI;
using OBDEZA.MobileApps.Components.Android.Views;
using OBDEZA.MobileApps.Components.Bridges;
using Xunit;
using Color = OBDEZA.MobileApps.Utilities.Models.Color;

namespace OBDEZA.MobileApps.Tests
{
    public class AndroidComponentsTests
    {
        [Fact]
        public void PlatformColorKeepsTheAlphaAndColorWithAlphaReplacesIt()
        {
            // The assertion shows the last constructor argument ending up as the platform alpha,
            // 128.
            var platformColor = new Color(255, 64, 0, "", 128).ToPlatformColor();
            Assert.Equal((128, 255, 64, 0), (platformColor.A, platformColor.R, platformColor.G, platformColor.B));

            // 0.25 of 255 is 63.75, and the test expects the alpha 63.
            var halfTransparent = platformColor.ColorWithAlpha(0.25f);
            Assert.Equal((63, 255, 64, 0), (halfTransparent.A, halfTransparent.R, halfTransparent.G, halfTransparent.B));
        }

        [Fact]
        public void TagParserColoursTheTaggedPartAndTheRestApart()
        {
            var parser = new TagParser();
            // "$*$" pairs mark the tagged part, here "read", which gets the first colour (red);
            // the rest gets the second (blue).
            var text = (SpannableString)parser.CreatePlatformStringObject("Most $*$read$*$ today", new Color(255, 0, 0), new Color(0, 0, 255));

            Assert.Equal("Most read today", text.ToString());
            // Sorting by start makes the comparison independent of the order the spans are stored
            // in.
            var spans = text.GetSpans(0, text.Length(), null).Cast<ForegroundColorSpan>()
                .Select(s => (text.GetSpanStart(s), text.GetSpanEnd(s), s.ForegroundColor)).OrderBy(s => s.Item1);
            // Spans cover "Most " 0–5, "read" 5–9 and " today" 9–15; the casts are unchecked
            // because opaque ARGB values exceed int.MaxValue.
            Assert.Equal(new[] { (0, 5, unchecked((int)0xFF0000FF)), (5, 9, unchecked((int)0xFFFF0000)), (9, 15, unchecked((int)0xFF0000FF)) }, spans);
            // Text without any tag gives null rather than a string.
            Assert.Null(parser.CreatePlatformStringObject("Most read", new Color(255, 0, 0), new Color(0, 0, 255)));
        }

        [Fact]
        public void MeteringProviderReportsThePagesConfirmAndCancelThroughTheWebViewBridges()
        {
            var provider = new BridgeMeteringProvider(new ConfirmMeteringBridge(), new CancelBridge(), new TrackBridge(null));
            var webView = new ExtendedWebView(new Activity(), null);
            // Registers each bridge under "appbridge" plus its FunctionName, which is the key
            // PostMessage looks up.
            webView.AddJavascriptInterfaces(provider.Bridges);
            var raised = "";
            // A wrong sender appends "?", so the final string checks the sender too.
            provider.Confirm += (s, e) => raised += s == provider ? "confirm " : "?";
            provider.Cancel += (s, e) => raised += s == provider ? "cancel " : "?";

            PostMessage(webView, new ConfirmMeteringBridge(), "{}");
            PostMessage(webView, new CancelBridge(), "{}");
            provider.Dispose();
            // After Dispose this confirm must raise nothing, so "confirm" appears only once.
            PostMessage(webView, new ConfirmMeteringBridge(), "{}");

            Assert.Equal("confirm cancel ", raised);
        }

        [Fact]
        public void BounceScrollViewReportsEveryScroll()
        {
            var scrollView = new BounceScrollView(new Activity());
            ScrolledEventArgs scrolled = null;
            scrollView.OnScrolledEvent += (s, e) => scrolled = e;

            scrollView.ScrollTo(0, 40);
            scrollView.ScrollTo(5, 120);

            // The second scroll reports the first scroll's position, (0, 40), as its old position.
            Assert.Equal((5, 120, 0, 40), (scrolled.X, scrolled.Y, scrolled.OldX, scrolled.OldY));
        }

        /// <summary>
        /// What a bridge's injected script does: window.appbridge{FunctionName}.postMessage(text).
        /// </summary>
        private static void PostMessage(ExtendedWebView webView, IBridge bridge, string body)
        {
            ((GenericJavascriptInterface)webView.JavascriptInterfaces["appbridge" + bridge.FunctionName]).PostMessage(body);
        }
    }
}
