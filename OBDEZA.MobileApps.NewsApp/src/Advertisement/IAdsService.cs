/*
 * Ad service contract, generic over a disposable ad view class. It fetches ad views from a model
 * or from raw fields, with an optional attached-view check and cancellation. It also reports ad
 * heights, offers Clear, and builds an AdModel for an index; the service itself is disposable.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using OBDEZA.MobileApps.NewsApp.ViewModels;
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;

namespace OBDEZA.MobileApps.NewsApp.Advertisement
{
    public interface IAdsService<TAdView>: IDisposable
        where TAdView : class, IDisposable
    {

        Task<TAdView> GetAdView(IAdViewModel adWidget, bool checkAdViewAttached = true, CancellationToken cancellationToken = default(CancellationToken));

        Task<TAdView> GetAdView(string advertisementType, string adUnitId,
            IEnumerable<AdSize> adSizes, string[] customTemplateIds,
            IDictionary<string, string> customTargeting, string slot = null, bool checkAdViewAttached = true, CancellationToken cancellationToken = default(CancellationToken));

        float GetHeightForAd(IAdViewModel adViewModel);

        float GetHeightForAd(string advertisementType, string adUnitId, string slot);

        void Clear();

        Task<AdModel> GetAdModel(int index, AdWidgetViewModel adViewModel);
    }
}
