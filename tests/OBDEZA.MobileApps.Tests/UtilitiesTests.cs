/*
 * Checks colour parsing and alpha handling, CDN resize URLs and query string editing as plain
 * value operations, with no app or network involved.
 */
using OBDEZA.MobileApps.Components.Helpers;
using OBDEZA.MobileApps.NewsApp.Models.Configs;
using OBDEZA.MobileApps.Utilities.Cdn;
using OBDEZA.MobileApps.Utilities.Models;
using OBDEZA.MobileApps.Utilities.Network;
using Xunit;

namespace OBDEZA.MobileApps.Tests
{
    public class UtilitiesTests
    {
        [Fact]
        public void ColorReadsHexAndKeepsItsAlpha()
        {
            var green = Color.FromHex("#009933");
            // A six-digit hex gives full alpha 255; in eight digits the first pair is alpha, so 80
            // gives 128.
            Assert.Equal((0, 153, 51, 255f), (green.Red, green.Green, green.Blue, green.Alpha));
            Assert.Equal(128f, Color.FromHex("80FF0000").Alpha);

            var dimmed = green.SetAlpha(178f);
            Assert.Equal((0, 153, 51, 178f), (dimmed.Red, dimmed.Green, dimmed.Blue, dimmed.Alpha));
            Assert.True(Color.Empty.IsEmpty);
            Assert.False(Colors.Black.IsEmpty);
            // Back to hex, alpha is left out.
            Assert.Equal("#009933", ColorConverter.HexFromRGB(green));
        }

        [Fact]
        public void CdnUrlKeepsTheQueryOfTheImageAndAppendsTheSize()
        {
            var url = new CdnImageResizingNetUrlBuilder().ApplyCdnConversion("http://cdn.example/img.jpg?v=2#top", 300);

            // The size parameters are added after the existing query and before the fragment, so
            // the fragment stays last.
            Assert.Equal("http://cdn.example/img.jpg?v=2&maxheight=300&scale=both#top", url);
        }

        [Fact]
        public void QueryStringBuilderReadsRemovesAndEscapes()
        {
            var builder = new QueryStringBuilder("http://newsapp.example/page?deviceid=1&q=a%20b").Append("tag", "x&y");

            Assert.Equal("a b", builder["q"]);
            Assert.Null(builder["missing"]);
            // Removing deviceid keeps the other parameters in order; a space stays %20 and the
            // ampersand in the appended value becomes %26.
            Assert.Equal("/page?q=a%20b&tag=x%26y", builder.Remove("deviceid").Uri.PathAndQuery);
        }
    }
}
