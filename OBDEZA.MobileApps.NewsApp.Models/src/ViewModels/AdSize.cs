/*
 * Value type that describes an ad slot either by fixed width and height or by a size type alone,
 * with both dimensions zero. Equality compares type, width and height. Ordering sorts by type
 * first and then by area.
 */
using System;

namespace OBDEZA.MobileApps.NewsApp.Models.ViewModels
{
    public struct AdSize : IEquatable<AdSize>, IEquatable<object>, IComparable<AdSize>
    {
        public AdSizeType AdSizeType { get; private set; }

        public int Width { get; private set; }

        public int Height { get; private set; }

        /// <summary>
        /// Constructor for fix sizes.
        /// </summary>
        /// <param name="width">Ad width</param>
        /// <param name="height">Ad height</param>
        public AdSize(int width, int height)
        {
            AdSizeType = AdSizeType.FixedSize;
            Width = width;
            Height = height;
        }

        /// <summary>
        /// Constructor for specific types.
        /// </summary>
        /// <param name="type">Ad size type</param>
        public AdSize(AdSizeType type)
        {
            AdSizeType = type;
            Width = 0;
            Height = 0;
        }

        public bool Equals(AdSize other)
        {
            return AdSizeType == other.AdSizeType && Width == other.Width && Height == other.Height;
        }
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                return false;
            }

            return obj is AdSize && this.Equals((AdSize)obj);
        }
        public override int GetHashCode()
        {
            // AdSizeType is left out of the hash, so equal values always hash alike. For example,
            // 320x50 gives (320*397)^50 = 127090.
            return Width * 397 ^ Height;
        }

        public override string ToString()
        {
            return $"{nameof(Width)}: {Width}, {nameof(Height)}: {Height}, {nameof(AdSizeType)}: {AdSizeType}";
        }

        public int CompareTo(AdSize other)
        {
            if (AdSizeType != other.AdSizeType)
            {
                // Enum CompareTo orders by the underlying value of AdSizeType.
                return AdSizeType.CompareTo(other.AdSizeType);
            }

            // Within one type, area decides. 320x50 (16000) sorts before 300x250 (75000),
            // different shapes with equal area compare as 0, and type-only sizes with zero
            // dimensions always tie.
            return (Width * Height).CompareTo(other.Width * other.Height);
        }
    }
}
