/*
 * Extends the ad model with an article count and an optional setting id. Overview ads are ordered
 * by ArticlesBeforeAd first, then by the base ordering, then by SettingForAdUnitId. Equals and
 * GetHashCode stay those of AdViewModel, which ignore both added properties.
 */
using System;
using System.Collections.Generic;
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;
using OBDEZA.MobileApps.Services.Configuration;

namespace OBDEZA.MobileApps.NewsApp.Advertisement
{
    public class OverviewAdViewModel : AdViewModel, IComparable<OverviewAdViewModel>
    {
        public int ArticlesBeforeAd { get; set; }

        public SettingIdentifier? SettingForAdUnitId { get; set; }

        public OverviewAdViewModel(string advertisementType, string adUnitId, string slot, string[] customTemplateIds,
            List<AdSize> adSizes = null) : base(advertisementType, adUnitId, slot, customTemplateIds, adSizes) { }

        public int CompareTo(OverviewAdViewModel other)
        {
            if (ReferenceEquals(this, other)) return 0;
            if (other is null) return 1;

            // Example: an ad with 3 articles before it sorts ahead of one with 5, whatever the
            // slot or type.
            var compare = ArticlesBeforeAd.CompareTo(other.ArticlesBeforeAd);

            if (compare != 0)
            {
                return compare;
            }

            compare = base.CompareTo((IAdViewModel)other);
            if (compare != 0)
            {
                return compare;
            }

           // Nullable.Compare puts an unset setting before any set one.
           return Nullable.Compare(SettingForAdUnitId, other.SettingForAdUnitId);
        }

        public override int CompareTo(object obj)
        {
            if (obj is null) return 1;
            if (ReferenceEquals(this, obj)) return 0;
            // Another OverviewAdViewModel gets the full ordering, any other IAdViewModel falls
            // back to the base ordering, and other objects throw there.
            return obj is OverviewAdViewModel ? CompareTo((OverviewAdViewModel)obj) : base.CompareTo(obj);
        }

        public static bool operator <(OverviewAdViewModel left, OverviewAdViewModel right)
        {
            return Comparer<OverviewAdViewModel>.Default.Compare(left, right) < 0;
        }
        public static bool operator >(OverviewAdViewModel left, OverviewAdViewModel right)
        {
            return Comparer<OverviewAdViewModel>.Default.Compare(left, right) > 0;
        }
        public static bool operator <=(OverviewAdViewModel left, OverviewAdViewModel right)
        {
            return Comparer<OverviewAdViewModel>.Default.Compare(left, right) <= 0;
        }
        public static bool operator >=(OverviewAdViewModel left, OverviewAdViewModel right)
        {
            return Comparer<OverviewAdViewModel>.Default.Compare(left, right) >= 0;
        }
    }
}
