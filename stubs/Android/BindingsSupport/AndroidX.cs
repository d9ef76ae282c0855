// Stand-in for the AndroidX and Material packages (AppCompat, Fragment, Activity, Core, BottomSheet), as far as the Java bindings (010-015) name it: types with their
// peer constructor only. The Android platform part of the stand-in fills these out.
using System;
using Android.Runtime;

namespace AndroidX.Core.App
{
    public partial class ComponentActivity : Android.App.Activity
    {
        protected ComponentActivity(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}

namespace AndroidX.Activity
{
    public partial class ComponentActivity : AndroidX.Core.App.ComponentActivity
    {
        protected ComponentActivity(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}

namespace AndroidX.Fragment.App
{
    public partial class FragmentActivity : AndroidX.Activity.ComponentActivity
    {
        protected FragmentActivity(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }

    public partial class Fragment : Java.Lang.Object
    {
        protected Fragment(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }

    public partial class DialogFragment : Fragment
    {
        protected DialogFragment(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }

    public abstract partial class FragmentManager : Java.Lang.Object
    {
        protected FragmentManager(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}

namespace AndroidX.AppCompat.App
{
    public partial class AppCompatActivity : AndroidX.Fragment.App.FragmentActivity
    {
        protected AppCompatActivity(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }

    public partial class AppCompatDialogFragment : AndroidX.Fragment.App.DialogFragment
    {
        protected AppCompatDialogFragment(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}

namespace Google.Android.Material.BottomSheet
{
    public partial class BottomSheetDialogFragment : AndroidX.AppCompat.App.AppCompatDialogFragment
    {
        protected BottomSheetDialogFragment(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}

namespace Android.Support.V4.Media.Session
{
    public partial class MediaSessionCompat : Java.Lang.Object
    {
        protected MediaSessionCompat(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public sealed partial class Token : Java.Lang.Object
        {
            internal Token(IntPtr javaReference, JniHandleOwnership transfer)
                : base(javaReference, transfer)
            {
            }
        }
    }
}
