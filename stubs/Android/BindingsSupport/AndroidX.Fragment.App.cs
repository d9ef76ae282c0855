// Stand-in for the AndroidX packages' AndroidX.Fragment.App types, as far as the Java bindings name them: each
// with its peer constructor only. The Android platform part of the stand-in fills them out.
using System;
using Android.Runtime;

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

    public partial class FragmentManager : Java.Lang.Object
    {
        protected FragmentManager(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
