/*
 * A WebView that carries a custom-format native ad and forwards impression recording to that ad
 * through the INativeAd interface.
 */
using Android.Content;
using Android.Webkit;
using Android.Gms.Ads.NativeAd;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.Views
{
    public class AdWebView : WebView, Controllers.Ads.INativeAd
	{
        public INativeCustomFormatAd Ad { get; set; }

		public AdWebView(Context context, INativeCustomFormatAd ad ) : base( context )
		{
            Ad = ad;
        }

		public void RecordImpression()
		{
			 Ad.RecordImpression();
		}
	}
}
