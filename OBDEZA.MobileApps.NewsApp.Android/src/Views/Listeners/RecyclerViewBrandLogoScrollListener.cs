/*
 * Turns RecyclerView scroll deltas into ScrolledUp and ScrolledDown events, raised with the
 * RecyclerView as sender and null event args.
 */
using System;
using AndroidX.RecyclerView.Widget;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.Listeners
{
    public class RecyclerViewBrandLogoScrollListener : RecyclerView.OnScrollListener
    {
        public event EventHandler ScrolledUp;
        public event EventHandler ScrolledDown;

        public override void OnScrolled(RecyclerView recyclerView, int dx, int dy)
        {
            base.OnScrolled(recyclerView, dx, dy);

            // Vertical movement of 10 pixels or less in either direction raises nothing. For
            // example, dy 11 raises ScrolledDown and dy -11 raises ScrolledUp.
            if (dy > 10)
            {
                ScrolledDown?.Invoke(recyclerView, null);
            }
            else if (dy < -10)
            {
                ScrolledUp?.Invoke(recyclerView, null);
            }
        }
    }
}
