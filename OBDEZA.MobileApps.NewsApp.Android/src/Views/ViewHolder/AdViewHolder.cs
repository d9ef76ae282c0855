/*
 * Shows an advertisement inside a recycled list cell whose item view is an ad container. SetData
 * stores the ad view model and starts an asynchronous refresh. The refresh hides the container,
 * asks the ads service for a view, places it in the container with the list's bottom margin, and
 * records an impression for native ads. The list margin is read once in the constructor and reused
 * on every load.
 */
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using OBDEZA.MobileApps.NewsApp.Advertisement;
using OBDEZA.MobileApps.NewsApp.Android.Controllers.Ads;
using OBDEZA.MobileApps.NewsApp.Android.Helpers;

using View = Android.Views.View;
using ViewGroup = Android.Views.ViewGroup;
using System;
using Object = Java.Lang.Object;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.ViewHolder
{
    public class AdViewHolder : RecyclerView.ViewHolder, IOverviewCellViewHolder
    {
        private readonly IAdsService<View> _adsService;
        private readonly int _articleListItemMargin;

        private IAdViewModel _adViewModel;
        private AdContainerView _adContainer;

        private AdContainerView AdContainer
        {
            get
            {
                // Cached cast of ItemView; it stays null if the item view is not an
                // AdContainerView.
                return _adContainer ?? (_adContainer = ItemView as AdContainerView);
            }
        }

        public AdViewHolder(View adView, IAdsService<View> adsService) : base(adView)
        {
            _adsService = adsService;
            _articleListItemMargin = (int)Application.Context.Resources.GetDimension(Resource.Dimension.articleList_itemMargin);
        }

        private ViewGroup ItemViewGroup
        {
            get
            {
                return (ViewGroup)ItemView;
            }
        }

        public SectionTypeCellHelper SectionHelper { get; set; }

        public void SetData(object data)
        {
            var advertisementViewModel = data as IAdViewModel;
            // When the incoming model equals the stored one, the stored instance is kept;
            // otherwise it is replaced, including by null.
            if (advertisementViewModel == null || _adViewModel == null || !advertisementViewModel.Equals(_adViewModel))
            {
                _adViewModel = advertisementViewModel;
            }
            RefreshUI();
        }

        /// <summary>
        /// async void, so the caller does not wait and exceptions are not returned to it. When the
        /// service yields no view, the method returns after hiding the container.
        /// </summary>
        private async void RefreshUI()
        {
            AdContainer.HideView();
            
            var adView = await _adsService.GetAdView(_adViewModel);
            if (adView == null)
            {
                return;
            }

            LoadAdInView(adView);

            if (adView is INativeAd nativeAd)
            {
                nativeAd.RecordImpression();
            }
        }

        private void LoadAdInView(View adView)
        {
            AdContainer.RemoveCurrentAdView();

            ViewGroup.MarginLayoutParams o = (ViewGroup.MarginLayoutParams)ItemView.LayoutParameters;
            o.SetMargins(o.LeftMargin, o.TopMargin, o.RightMargin, _articleListItemMargin);
            ItemView.LayoutParameters = o;

            ((ViewGroup)adView.Parent)?.RemoveAllViewsInLayout();
            AdContainer.AddAdView(adView);
        }
    }
}
