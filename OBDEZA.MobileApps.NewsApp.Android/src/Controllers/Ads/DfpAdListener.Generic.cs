/*
 * Hides an ad's view when its load fails, then hands the failure on to the base listener. The view
 * is held weakly so this listener doesn't keep it alive.
 */
using System;
using Android.Gms.Ads;
using Android.Gms.Ads.Formats;
using Android.Gms.Ads.DoubleClick;
using Android.Views;
using OBDEZA.MobileApps.NewsApp.Controllers.Ads;

namespace OBDEZA.MobileApps.NewsApp.Android.Controllers.Ads
{
    public class DfpAdListener<TAdView> : DfpAdListener where TAdView : View
    {
        public WeakReference<TAdView> AdView { get; }
        public string Slot { get; }
        
        public DfpAdListener(TAdView adView, string advertisementType, string adUnitId, string slot, Action adLoadedAction = null) 
            : base(advertisementType, adUnitId, adLoadedAction)
        {
            AdView = new WeakReference<TAdView>(adView);
            this.Slot = slot;
        }

        public override void OnAdFailedToLoad(int errorCode)
        {
            // If the view has already been collected, nothing is hidden and only the base handling
            // runs.
            if (this.AdView.TryGetTarget(out var adView))
            {
                adView.Visibility = ViewStates.Gone;
            }

            base.OnAdFailedToLoad(errorCode);
        }
    }
}
