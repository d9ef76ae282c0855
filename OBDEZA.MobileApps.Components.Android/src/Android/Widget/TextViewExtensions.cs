/*
 * Builds spanned text: indents a title past a plus icon, and prefixes a tag with a separately
 * sized bullet.
 */
using Android.Text;
using Android.Widget;
using Java.Lang;
using Android.Text.Style;

namespace Android.Widget
{
    public static class TextViewExtensions
    {
        public static void AddIndentToTitleForPlusIcon(this TextView relatedTitle, ImageView plusTeaser, string title, int imageMargin)
        {
            // Width is 0 until the icon is laid out, and then the title is left unchanged.
            if (plusTeaser.Width > 0)
            {
                SpannableString spanString = new SpannableString(title);
                // Only the first line is indented, e.g. width 40 plus margin 8 gives 48; later
                // lines get 0.
                spanString.SetSpan(new LeadingMarginSpanStandard(plusTeaser.Width + imageMargin, 0), 0, title.Length, 0);
                relatedTitle.TextFormatted = spanString;
            }
        }

        public static void AddBulletToTagView(this TextView tagView, string tagName, int fontSize)
        {
            string text = "•   " + tagName;
            SpannableString spanString = new SpannableString(text);

            spanString.SetSpan(new AbsoluteSizeSpan(fontSize, true), 0, 1, SpanTypes.InclusiveInclusive);
            // Index 4 skips the bullet and three spaces, so only the name is underlined.
            spanString.SetSpan(new UnderlineSpan(), 4, text.Length, SpanTypes.InclusiveInclusive);
            
            tagView.TextFormatted = spanString;
        }
    }
}
