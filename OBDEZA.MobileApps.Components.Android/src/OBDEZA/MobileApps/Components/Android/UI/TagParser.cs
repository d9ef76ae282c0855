/*
 * Turns input into a SpannableString with one highlighted range. BaseTagParser's ParseString
 * yields the output text and an inclusive index range from..to. The text before and after that
 * range gets the default colour.
 */
using Android.Graphics;
using Android.Text;
using Android.Text.Style;
using OBDEZA.MobileApps.Components.Android.Extensions;
using Color = OBDEZA.MobileApps.Utilities.Models.Color;

namespace OBDEZA.MobileApps.Components.Android.UI
{
    public class TagParser : global::OBDEZA.MobileApps.Components.UI.BaseTagParser
    {
        protected override object GenerateNewPlatformStringObject(string input, Color highlightColor, Color defaultColor)
        {
            ParseString(input, out var from, out var to, out var output);
            // A negative index means no range was found, and null is returned instead of a styled
            // string.
            if (from < 0 || to < 0)
            {
                return null;
            }

            var newString = new SpannableString(output);

            var defaultPlatformColor = defaultColor.ToPlatformColor();
            if (from > 0)
            {
                newString.SetSpan(new ForegroundColorSpan(defaultPlatformColor), 0, from, SpanTypes.ExclusiveExclusive);
            }

            // Because to is inclusive, the span ends at to + 1; for example, output "abcdef" with
            // from 2 and to 3 colours "cd".
            newString.SetSpan(
                new ForegroundColorSpan(highlightColor.ToPlatformColor()),
                from,
                to + 1,
                SpanTypes.ExclusiveExclusive);

            // The trailing default span is skipped when the highlight reaches the last character.
            if (to != output.Length - 1)
            {
                newString.SetSpan(
                    new ForegroundColorSpan(defaultPlatformColor),
                    to + 1,
                    output.Length,
                    SpanTypes.ExclusiveExclusive);
            }

            return newString;
        }
    }
}
