/*
 * Read-only shape of an ad request, equatable to other ad models. Only the getters are read-only,
 * since AdSizes is a mutable List.
 */
using System;
using System.Collections.Generic;
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;

namespace OBDEZA.MobileApps.NewsApp.Advertisement
{
    public interface IAdViewModel : IEquatable<IAdViewModel>, IEquatable<object>
    {
        string AdvertisementType { get; }

        string Slot { get; }

        string[] CustomTemplateIds { get; }

        string AdUnitId { get; }

        IDictionary<string, string> CustomTargeting { get; }

        List<AdSize> AdSizes { get; }
    }
}
