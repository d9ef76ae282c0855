// Stands in for the Android platform: the framework's own resource ids (android.R) and Manifest names.
using System;

namespace Android
{
    public sealed partial class Resource
    {
        public sealed partial class Attribute
        {
            public const int StateChecked = 16842912;
            public const int StatePressed = 16842919;
            public const int StateSelected = 16842913;
            public const int SelectableItemBackground = 16843534;
        }

        public sealed partial class Id
        {
            public const int Content = 16908290;
        }
    }

    public sealed partial class Manifest
    {
        public sealed partial class Permission
        {
            public const string AccessCoarseLocation = "android.permission.ACCESS_COARSE_LOCATION";
            public const string AccessFineLocation = "android.permission.ACCESS_FINE_LOCATION";
        }
    }
}

namespace Android.Systems
{
    /// <summary>The namespace the app imports; it calls nothing in it.</summary>
    public static partial class Os
    {
    }
}
