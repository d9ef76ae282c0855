// Stands in for the Android platform: the Android.Runtime types the app code uses.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Android.Runtime
{
    /// <summary>Resource ids are fixed at compile time here; there is nothing to update.</summary>
    public static partial class ResourceIdManager
    {
        public static void UpdateIdValues()
        {
        }
    }

    public partial class JavaDictionary : Java.Lang.Object
    {
        private readonly Dictionary<object, object> _items = new Dictionary<object, object>();

        public ICollection Values => _items.Values;
    }

    /// <summary>There is no JVM: class and field lookups find nothing and field writes go nowhere.</summary>
    public static partial class JNIEnv
    {
        public static void SetField(IntPtr jobject, IntPtr jfieldID, int value)
        {
        }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public sealed partial class PreserveAttribute : Attribute
    {
        public bool AllMembers;
        public bool Conditional;
    }

    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue, AllowMultiple = false)]
    public sealed partial class GeneratedEnumAttribute : Attribute
    {
    }
}
