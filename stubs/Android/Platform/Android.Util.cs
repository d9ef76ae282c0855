// Stands in for the Android platform: Android.Util.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;

namespace Android.Util
{
    /// <summary>The XML attributes a view was inflated with; none are read here.</summary>
    public partial interface IAttributeSet
    {
    }

    public partial class AndroidRuntimeException : Java.Lang.RuntimeException
    {
        public AndroidRuntimeException()
        {
        }

        public AndroidRuntimeException(string message) : base(message)
        {
        }
    }

    public enum ComplexUnitType
    {
        Px = 0,
        Dip = 1,
        Sp = 2,
        Pt = 3,
    }

    public partial class DisplayMetrics : Java.Lang.Object
    {
        public float Density { get; set; } = 1f;
        public int DensityDpi { get; set; } = 160;
        public float ScaledDensity { get; set; } = 1f;
        public int WidthPixels { get; set; } = 1080;
        public int HeightPixels { get; set; } = 1920;
    }

    /// <summary>Writes to the debug trace, the host's logcat.</summary>
    public static partial class Log
    {
        public static int Info(string tag, string msg)
        {
            Debug.WriteLine(msg, tag);
            // This always returns 0, where Android's Log.i returns the number of bytes written.
            return 0;
        }

        public static int Info(string tag, string format, params object[] args)
            => Info(tag, args == null || args.Length == 0 ? format : string.Format(format, args));
    }

    public partial class StateSet : Java.Lang.Object
    {
        public static IList<int> WildCard { get; } = Array.Empty<int>();
    }

    public partial class TypedValue : Java.Lang.Object
    {
        public int ResourceId { get; set; }
        public int Data { get; set; }

        public static float ApplyDimension(ComplexUnitType unit, float value, DisplayMetrics metrics)
        {
            switch (unit)
            {
                case ComplexUnitType.Dip:
                    return value * metrics.Density;
                case ComplexUnitType.Sp:
                    return value * metrics.ScaledDensity;
                case ComplexUnitType.Pt:
                    // This uses DensityDpi where Android uses the screen's exact xdpi; at 160 dpi,
                    // 9pt gives 9 × 160 / 72 = 20px.
                    return value * metrics.DensityDpi / 72f;
                default:
                    return value;
            }
        }
    }

    public partial class ArrayMap : Java.Lang.Object
    {
        private readonly Dictionary<object, object> _items = new Dictionary<object, object>();

        public ICollection Values() => _items.Values;
    }
}
