/*
 * Describes one ad request by type, slot, ad unit id, sizes, template ids and targeting, and gives
 * it value equality and a total ordering. Equality, hashing and ordering all use the same four
 * values: slot, type and unit id compared ordinally, plus only the count of AdSizes. As a result,
 * CompareTo returns 0 exactly when Equals is true. Targeting and template ids never affect either.
 */
using System;
using System.Collections.Generic;
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;

namespace OBDEZA.MobileApps.NewsApp.Advertisement
{
    public class AdViewModel : BaseViewModel, IAdViewModel, IComparable<IAdViewModel>, IComparable, IComparable<AdViewModel>
    {
        public string AdvertisementType { get; }

        public string Slot { get; }

        public string AdUnitId { get; }

        public IDictionary<string, string> CustomTargeting { get; }

        public List<AdSize> AdSizes { get; }

        public string[] CustomTemplateIds { get; }

        public AdViewModel(string advertisementType, string adUnitId, string slot, string[] customTemplateIds,
            List<AdSize> adSizes = null, IDictionary<string, string> customTargeting = null)
        {
            AdvertisementType = advertisementType;
            Slot = slot;
            CustomTemplateIds = customTemplateIds;
            AdUnitId = adUnitId;

            // Null collections become empty ones, so later reads of AdSizes.Count and
            // CustomTargeting on this instance need no null checks.
            AdSizes = adSizes ?? new List<AdSize>();
            CustomTargeting = customTargeting ?? new Dictionary<string, string>();
        }


        /// <summary>
        /// Copies another ad's type, slot, template ids and sizes, and uses adUnitId and
        /// customTargeting instead of the source's only when they are non-null. The kept list and
        /// dictionary are shared with the source, not copied.
        /// </summary>
        public AdViewModel(IAdViewModel viewModel, string adUnitId = null, IDictionary<string, string> customTargeting = null) :
            this(viewModel.AdvertisementType, adUnitId ?? viewModel.AdUnitId, viewModel.Slot, viewModel.CustomTemplateIds, viewModel.AdSizes, customTargeting ?? viewModel.CustomTargeting)
        {

        }

        public bool Equals(IAdViewModel other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;

            // Only the size count is compared, so two ads with one size each are equal even when
            // those sizes differ.
            return string.Equals(AdvertisementType, other.AdvertisementType) && AdSizes.Count == other.AdSizes.Count &&
                   string.Equals(Slot, other.Slot) &&
                   string.Equals(AdUnitId, other.AdUnitId) ;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;

            // Accepts any IAdViewModel implementation, not just AdViewModel.
            return obj is IAdViewModel a && Equals(a);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Mixes the same four values Equals uses, so equal instances hash alike. The
                // unchecked block keeps the multiply by 397 wrapping on overflow even in a checked
                // build.
                var hashCode = AdvertisementType != null ? AdvertisementType.GetHashCode() : 0;
                hashCode = (hashCode * 397) ^ (Slot != null ? Slot.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (AdUnitId != null ? AdUnitId.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ AdSizes.Count;
                return hashCode;
            }
        }

        public int CompareTo(IAdViewModel other)
        {
            if (ReferenceEquals(this, other)) return 0;
            if (other is null) return 1;

            // Order is slot first, then type, unit id and size count, with the strings compared
            // ordinally and a null string sorting before any other. Example: slot "a" sorts before
            // slot "b" whatever the other fields hold.
            var slotCompare = string.Compare(Slot, other.Slot, StringComparison.Ordinal);
            if (slotCompare != 0)
            {
                return slotCompare;
            }

            var advertismentTypeComparison = string.Compare(AdvertisementType, other.AdvertisementType, StringComparison.Ordinal);
            if (advertismentTypeComparison != 0)
            {
                return advertismentTypeComparison;
            }
            var adIdComparison = string.Compare(AdUnitId, other.AdUnitId, StringComparison.Ordinal);
            if (adIdComparison != 0)
            {
                return adIdComparison;
            }

            return AdSizes.Count.CompareTo(other.AdSizes.Count);
        }

        public virtual int CompareTo(object obj)
        {
            // Null sorts first, while a non-ad object raises ArgumentException instead of
            // returning an order.
            if (obj is null) return 1;
            if (ReferenceEquals(this, obj)) return 0;

            if (!(obj is IAdViewModel))
            {
                throw new ArgumentException("Object must be of type IAdViewModel");
            }

            return CompareTo((IAdViewModel)obj);
        }

        public int CompareTo(AdViewModel obj)
        {
            // Backs IComparable<AdViewModel>, which Comparer<AdViewModel>.Default uses in the
            // operators below. It is not virtual, so an OverviewAdViewModel reached through it is
            // ordered by this class's rules.
            return CompareTo((IAdViewModel)obj);
        }

        public static bool operator <(AdViewModel left, AdViewModel right)
        {
            // Comparer<T>.Default handles nulls, so a null operand is less than any instance and
            // two nulls compare equal.
            return Comparer<AdViewModel>.Default.Compare(left, right) < 0;
        }
        public static bool operator >(AdViewModel left, AdViewModel right)
        {
            return Comparer<AdViewModel>.Default.Compare(left, right) > 0;
        }
        public static bool operator <=(AdViewModel left, AdViewModel right)
        {
            return Comparer<AdViewModel>.Default.Compare(left, right) <= 0;
        }
        public static bool operator >=(AdViewModel left, AdViewModel right)
        {
            return Comparer<AdViewModel>.Default.Compare(left, right) >= 0;
        }
    }
}
