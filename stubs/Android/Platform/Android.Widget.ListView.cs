// Stands in for the Android platform: Android.Widget.ListView, the list a home-screen widget's layout
// holds for its RemoteViews collection. The app never touches it in code; it only has to inflate.
using Android.Content;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    public partial class ListView : ViewGroup
    {
        public ListView(Context context) : base(context)
        {
        }

        public ListView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }
    }
}
