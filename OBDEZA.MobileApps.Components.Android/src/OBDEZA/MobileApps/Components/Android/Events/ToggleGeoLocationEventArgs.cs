using Android.App;
using Android.Views;

namespace OBDEZA.MobileApps.Components.Android.Events
{
    public class ToggleGeoLocationEventArgs
    {
        /// <summary>
        /// Carries the new geolocation state; the activity, view and motivation are used to ask
        /// for the location permission when it is turned on.
        /// </summary>
        public ToggleGeoLocationEventArgs(bool geoEnabled, Activity targetActivity, View targetView, string motivation)
        {
            GeoEnabled = geoEnabled;
            TargetActivity = targetActivity;
            TargetView = targetView;
            Motivation = motivation;
        }

        public bool GeoEnabled { get; }

        public Activity TargetActivity { get; }

        public View TargetView { get; }

        public string Motivation { get; }
    }
}
