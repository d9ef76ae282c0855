/*
 * A single-line chat-bubble text view that shows a briefing item's text. It adds a forward arrow
 * when the item has a link. Styling, padding and margins are applied once in Initialize. SetData
 * stores the item and refreshes the text and arrow from it.
 */
using Android.Content;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.Core.Content;
using OBDEZA.MobileApps.Components.Android.Extensions;
using OBDEZA.MobileApps.NewsApp.Models.Configs;
using OBDEZA.MobileApps.NewsApp.Models.ViewModels.Briefing;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.Views
{
    public class BriefingReplyView : TextView
    {
        public BriefingReplyView(Context context) : base(context)
        {
            Initialize();
        }

        public BriefingReplyView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Initialize();
        }

        public BriefingItemViewModel BriefingItem { get; private set; }

        private void Initialize()
        {
            SetBackgroundResource(Resource.Drawable.briefing_bubble_bg);

            // Sizes are written in dp and converted to pixels with the density. For example, 12 at
            // density 2.0 gives 24 px of padding.
            var displayDensity = Resources.DisplayMetrics.Density;

            SetPadding((int)(12 * displayDensity), (int)(6 * displayDensity), (int)(12 * displayDensity), (int)(6 * displayDensity));

            // The params are LinearLayout params, so this view is meant to sit in a LinearLayout.
            var layoutParams = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
            layoutParams.SetMargins((int)(10 * displayDensity), (int)(15 * displayDensity), (int)(10 * displayDensity), (int)(15 * displayDensity));

            LayoutParameters = layoutParams;

            // Text longer than one line is cut off with an ellipsis at the end.
            Ellipsize = TextUtils.TruncateAt.End;
            SetMaxLines(1);

            // The configuration is created directly here rather than resolved from the container.
            var briefingConfiguration = new BriefingConfiguration();

            SetTextColor(briefingConfiguration.OutGoingMessageTextColor.ToPlatformColor());
            TextSize = briefingConfiguration.BriefingMessageFont.Size;
        }

        public void SetData(BriefingItemViewModel item)
        {
            BriefingItem = item;

            RefreshUI();
        }

        private void RefreshUI()
        {
            Text = BriefingItem.Text;

            // The arrow goes on the end side only when LinkUrl is non-empty. Without a link, the
            // compound drawables are left as they were.
            if (!string.IsNullOrEmpty(BriefingItem.LinkUrl))
            {
                var drawable = ContextCompat.GetDrawable(Context, Resource.Drawable.ic_arrow_forward);
                SetCompoundDrawablesWithIntrinsicBounds(null, null, drawable, null);
                CompoundDrawablePadding = (int)(12 * Resources.DisplayMetrics.Density);
            }
        }
    }
}
