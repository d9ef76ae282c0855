/*
 * Describes an ad widget: ad type, slot, unit id, sizes, custom targeting and an AdModel, with
 * WidgetType set to Ad by both constructors. Equality and hashing use the type, slot, unit id and
 * the number of sizes. Two ads with matching strings and the same count of sizes are therefore
 * equal even when the sizes themselves differ.
 */
using System;
using System.Collections.Generic;
using OBDEZA.MobileApps.NewsApp.Advertisement;
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;
using OBDEZA.MobileApps.NewsApp.Models.Widgets;

namespace OBDEZA.MobileApps.NewsApp.ViewModels
{
    public class AdWidgetViewModel : WidgetViewModel, IAdViewModel, IEquatable<IAdViewModel>, IEquatable<object>
    {
        private List<AdSize> _adSizes;
        public List<AdSize> AdSizes
        {
            // Lazily creates and keeps an empty list, so reading never yields null.
            get => _adSizes ?? (_adSizes = new List<AdSize>());
            set
            {
                _adSizes = value;
                // The Fluid size is appended to the given list only if IsFluid is already true at
                // that moment; setting IsFluid afterwards adds nothing.
                if (IsFluid) _adSizes.Add(new AdSize(AdSizeType.Fluid));
            }
        }

        public string AdvertisementType { get; set; }
        public bool IsFluid { get; set; }
        public string[] CustomTemplateIds { get; set; }
        /// <summary>
        /// Get-only; the parameterless constructor makes an empty dictionary, and the other keeps
        /// the given dictionary reference as is.
        /// </summary>
        public IDictionary<string, string> CustomTargeting { get; }
        public string Slot { get; set; }
        public string AdUnitId { get; set; }

        public AdModel AdModel { get; set; }

        public AdWidgetViewModel()
        {
            WidgetType = WidgetType.Ad;
            CustomTargeting = new Dictionary<string, string>();
        }

        public AdWidgetViewModel(Dictionary<string, string> customTargeting)
        {
            WidgetType = WidgetType.Ad;
            CustomTargeting = customTargeting;
        }

        public bool Equals(IAdViewModel other)
        {
            if (other == null) return false;
            if (ReferenceEquals(this, other)) return true;
            // String comparisons are ordinal and case-sensitive; sizes are compared by count only,
            // so [320x50] and [300x250] count as equal.
            return string.Equals(AdvertisementType, other.AdvertisementType) &&
                   AdSizes.Count == other.AdSizes.Count &&
                   string.Equals(Slot, other.Slot) &&
                   string.Equals(AdUnitId, other.AdUnitId);
        }

        public override bool Equals(object obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            return obj is IAdViewModel other && Equals(other);
        }

        public override int GetHashCode()
        {
            // unchecked lets the multiply-and-xor steps wrap on overflow instead of throwing; the
            // fields match those used in Equals, so equal ads hash alike.
            unchecked
            {
                var hashCode = AdvertisementType?.GetHashCode() ?? 0;
                hashCode = (hashCode * 397) ^ (Slot?.GetHashCode() ?? 0);
                hashCode = (hashCode * 397) ^ (AdUnitId?.GetHashCode() ?? 0);
                hashCode = (hashCode * 397) ^ AdSizes.Count;
                return hashCode;
            }
        }

        public override string ToString()
        {
            return $"{nameof(AdvertisementType)}: {AdvertisementType}, {nameof(Slot)}: {Slot}, {nameof(AdUnitId)}: {AdUnitId}, {nameof(AdSizes)}: {AdSizes.Count}";
        }
    }
}
