/*
 * Managed peer for the Java class com/tealium/library/Tealium. _members resolves that class and
 * caches its member IDs, the Threshold overrides tell the Java.Lang.Object base which class and
 * type this is, and the partial class adds the calls.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace AlraRen.Tealium.Android
{
    [Register("com/tealium/library/Tealium", DoNotGenerateAcw = true)]
    public sealed partial class Tealium : Java.Lang.Object
    {
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/tealium/library/Tealium", typeof(Tealium));

        internal static new IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java reference; transfer says whether this wrapper takes over and
        /// frees the given reference.
        /// </summary>
        internal Tealium(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
