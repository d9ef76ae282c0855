/*
 * Lets C# code use a Java consent-token class through JNI. Each property or method looks up its
 * Java counterpart in the shared static _members table by a "name.signature" string, calls it on
 * the Java object, and turns the returned local reference into a managed Date, string, bool, set,
 * dictionary or JSONObject. Each Get...Handler method lazily builds and caches a delegate around a
 * static n_ callback, so Java can call back into managed overrides of the same members when the
 * instance is a managed subclass. Instances come from the static Create and FromJSON factories, or
 * from the runtime wrapping a Java object it was handed. Each temporary Java string or set made
 * for an argument is deleted in a finally block after the call.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Org.Json;
using System.Collections.Generic;
using Java.Util;

namespace AlraRen.Didomi.Android
{
    /// <summary>
    /// Maps this managed type onto the Java class with that JNI name. DoNotGenerateAcw stops the
    /// build from emitting a Java-side wrapper class, because this type binds an existing Java
    /// class instead of defining a new one.
    /// </summary>
    [global::Android.Runtime.Register ("io/didomi/sdk/ConsentToken", DoNotGenerateAcw=true)]
    public class ConsentToken : global::Java.Lang.Object
    {
        /// <summary>
        /// Member table shared by all members below. Each member resolves its Java method through
        /// this table using an exact "name.signature" string. A string that does not match the Java
        /// method's name and JNI signature fails only when that member is first called, not at
        /// build time.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("io/didomi/sdk/ConsentToken", typeof (ConsentToken));

        /// <summary>
        /// Raw JNI handle of the Java class, taken from the table in _members. The table keeps
        /// ownership of this reference, so code that reads class_ref must not delete it.
        /// </summary>
        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Gives the base Java.Lang.Object the same member table, so inherited machinery works
        /// against this Java class and not a base class.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Together with ThresholdType, lets the runtime compare an instance's actual managed type
        /// with this bound type. When they differ, as for a managed subclass, the InvokeVirtual
        /// calls below can make a non-virtual Java call. An override that calls base then reaches
        /// the Java method instead of looping back into itself.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Managed type recorded in _members; used with ThresholdClass for the subclass check.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Called by the runtime to wrap an existing Java object. transfer says whether the new
        /// wrapper takes over javaReference or leaves it with the caller. No managed state is set
        /// up here, because all token data stays on the Java side and each property reads it on
        /// demand.
        /// </summary>
        protected ConsentToken (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Cached delegate for the getCreated callback. It stays null until Java first asks for the
        /// handler named in the Register attribute on Created, and is reused after that.
        /// </summary>
        static Delegate cb_getCreated;
        /// <summary>
        /// Found by name through the third argument of the Register attribute on Created. The null
        /// check builds the delegate once; each cb_ field and Get...Handler pair below follows this
        /// pattern.
        /// </summary>
        static Delegate GetGetCreatedHandler ()
        {
            // JNINativeWrapper.CreateDelegate wraps the callback so that a managed exception
            // thrown inside it is handled by the runtime instead of unwinding through native JNI
            // frames.
            if (cb_getCreated == null)
                cb_getCreated = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_L (n_GetCreated));
            return cb_getCreated;
        }

        /// <summary>
        /// Runs when Java calls getCreated on an object whose managed type overrides Created. Java
        /// still owns native__this, so the wrapper is looked up with DoNotTransfer. The property
        /// value is then returned to Java as a new local reference.
        /// </summary>
        static IntPtr n_GetCreated (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.ConsentToken> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Created);
        }

        /// <summary>
        /// Reads the creation date from the Java object on every access; no value is cached in
        /// managed code. The type is Java.Util.Date, not DateTime.
        /// </summary>
        public virtual unsafe global::Java.Util.Date Created
        {
            [global::Android.Runtime.Register ("getCreated", "()Ljava/util/Date;", "GetGetCreatedHandler")]
            get {
                const string __id = "getCreated.()Ljava/util/Date;";
                // The null argument pointer matches getCreated's empty parameter list. The call
                // returns a local reference that this getter must hand on or release.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // TransferLocalRef makes the new Date wrapper take over that local reference, so
                // nothing here deletes it. A null handle from Java gives a null result.
                return global::Java.Lang.Object.GetObject<global::Java.Util.Date>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached delegate for the getDisabledLegIntVendorIds callback, filled on first request.
        /// </summary>
        static Delegate cb_getDisabledLegIntVendorIds;
        static Delegate GetGetDisabledLegIntVendorIdsHandler ()
        {
            if (cb_getDisabledLegIntVendorIds == null)
                cb_getDisabledLegIntVendorIds = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_L (n_GetDisabledLegIntVendorIds));
            return cb_getDisabledLegIntVendorIds;
        }

        /// <summary>
        /// Callback for Java calling getDisabledLegIntVendorIds on a managed subclass.
        /// JavaSet&lt;string&gt;.ToLocalJniHandle turns the managed collection back into a
        /// java.util.Set local reference for Java to own.
        /// </summary>
        static IntPtr n_GetDisabledLegIntVendorIds (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.ConsentToken> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (__this.DisabledLegIntVendorIds);
        }

        /// <summary>
        /// String IDs from the Java getDisabledLegIntVendorIds Set, exposed as
        /// ICollection&lt;string&gt;. Each read makes a new JNI call and a new wrapper, so repeated
        /// reads in a loop cross JNI each time.
        /// </summary>
        public virtual unsafe global::System.Collections.Generic.ICollection<string> DisabledLegIntVendorIds
        {
            [global::Android.Runtime.Register ("getDisabledLegIntVendorIds", "()Ljava/util/Set;", "GetGetDisabledLegIntVendorIdsHandler")]
            get {
                const string __id = "getDisabledLegIntVendorIds.()Ljava/util/Set;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // FromJniHandle exposes the returned java.util.Set as a managed collection and
                // takes over its local reference.
                return global::Android.Runtime.JavaSet<string>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached delegate for the getDisabledLegIntVendors callback.
        /// </summary>
        static Delegate cb_getDisabledLegIntVendors;
        static Delegate GetGetDisabledLegIntVendorsHandler ()
        {
            if (cb_getDisabledLegIntVendors == null)
                cb_getDisabledLegIntVendors = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_L (n_GetDisabledLegIntVendors));
            return cb_getDisabledLegIntVendors;
        }

        static IntPtr n_GetDisabledLegIntVendors (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.ConsentToken> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Turns the managed dictionary back into a java.util.Map local reference for Java.
            return global::Android.Runtime.JavaDictionary<string, IVendor>.ToLocalJniHandle (__this.DisabledLegIntVendors);
        }

        /// <summary>
        /// Vendors from the Java getDisabledLegIntVendors Map, keyed by string, with IVendor
        /// values. This is a separate JNI call from DisabledLegIntVendorIds, so each property reads
        /// the Java state at its own moment.
        /// </summary>
        public virtual unsafe global::System.Collections.Generic.IDictionary<string, IVendor> DisabledLegIntVendors
        {
            [global::Android.Runtime.Register ("getDisabledLegIntVendors", "()Ljava/util/Map;", "GetGetDisabledLegIntVendorsHandler")]
            get {
                const string __id = "getDisabledLegIntVendors.()Ljava/util/Map;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // JavaDictionary exposes the Java Map as IDictionary and takes over the local
                // reference.
                return global::Android.Runtime.JavaDictionary<string, IVendor>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached delegate for the getDisabledLegitimatePurposeIds callback.
        /// </summary>
        static Delegate cb_getDisabledLegitimatePurposeIds;
        static Delegate GetGetDisabledLegitimatePurposeIdsHandler ()
        {
            if (cb_getDisabledLegitimatePurposeIds == null)
                cb_getDisabledLegitimatePurposeIds = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_L (n_GetDisabledLegitimatePurposeIds));
            return cb_getDisabledLegitimatePurposeIds;
        }

        static IntPtr n_GetDisabledLegitimatePurposeIds (IntPtr jnienv, IntPtr native__this)
        {
            // Java owns native__this; DoNotTransfer only looks up the existing managed wrapper for
            // it.
            var __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.ConsentToken> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (__this.DisabledLegitimatePurposeIds);
        }

        /// <summary>
        /// String IDs from the Java getDisabledLegitimatePurposeIds Set; same read and ownership
        /// pattern as DisabledLegIntVendorIds.
        /// </summary>
        public virtual unsafe global::System.Collections.Generic.ICollection<string> DisabledLegitimatePurposeIds
        {
            [global::Android.Runtime.Register ("getDisabledLegitimatePurposeIds", "()Ljava/util/Set;", "GetGetDisabledLegitimatePurposeIdsHandler")]
            get {
                const string __id = "getDisabledLegitimatePurposeIds.()Ljava/util/Set;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return global::Android.Runtime.JavaSet<string>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached delegate for the getDisabledLegitimatePurposes callback.
        /// </summary>
        static Delegate cb_getDisabledLegitimatePurposes;
        static Delegate GetGetDisabledLegitimatePurposesHandler ()
        {
            if (cb_getDisabledLegitimatePurposes == null)
                cb_getDisabledLegitimatePurposes = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_L (n_GetDisabledLegitimatePurposes));
            return cb_getDisabledLegitimatePurposes;
        }

        static IntPtr n_GetDisabledLegitimatePurposes (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.ConsentToken> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JavaDictionary<string, Purpose>.ToLocalJniHandle (__this.DisabledLegitimatePurposes);
        }

        /// <summary>
        /// Map from string keys to Purpose objects, read from the Java
        /// getDisabledLegitimatePurposes on each access.
        /// </summary>
        public virtual unsafe global::System.Collections.Generic.IDictionary<string, Purpose> DisabledLegitimatePurposes
        {
            [global::Android.Runtime.Register ("getDisabledLegitimatePurposes", "()Ljava/util/Map;", "GetGetDisabledLegitimatePurposesHandler")]
            get {
                const string __id = "getDisabledLegitimatePurposes.()Ljava/util/Map;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return global::Android.Runtime.JavaDictionary<string, Purpose>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached delegate for the getDisabledPurposeIds callback.
        /// </summary>
        static Delegate cb_getDisabledPurposeIds;
        static Delegate GetGetDisabledPurposeIdsHandler ()
        {
            if (cb_getDisabledPurposeIds == null)
                cb_getDisabledPurposeIds = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_L (n_GetDisabledPurposeIds));
            return cb_getDisabledPurposeIds;
        }

        static IntPtr n_GetDisabledPurposeIds (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.ConsentToken> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (__this.DisabledPurposeIds);
        }

        /// <summary>
        /// String IDs from the Java getDisabledPurposeIds Set. This is a separate JNI call from
        /// DisabledLegitimatePurposeIds, and the two read different Java methods.
        /// </summary>
        public virtual unsafe global::System.Collections.Generic.ICollection<string> DisabledPurposeIds
        {
            [global::Android.Runtime.Register ("getDisabledPurposeIds", "()Ljava/util/Set;", "GetGetDisabledPurposeIdsHandler")]
            get {
                const string __id = "getDisabledPurposeIds.()Ljava/util/Set;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return global::Android.Runtime.JavaSet<string>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached delegate for the getDisabledPurposes callback.
        /// </summary>
        static Delegate cb_getDisabledPurposes;
        static Delegate GetGetDisabledPurposesHandler ()
        {
            if (cb_getDisabledPurposes == null)
                cb_getDisabledPurposes = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_L (n_GetDisabledPurposes));
            return cb_getDisabledPurposes;
        }

        static IntPtr n_GetDisabledPurposes (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.ConsentToken> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JavaDictionary<string, Purpose>.ToLocalJniHandle (__this.DisabledPurposes);
        }

        /// <summary>
        /// Map from string keys to Purpose objects, read from the Java getDisabledPurposes on each
        /// access.
        /// </summary>
        public virtual unsafe global::System.Collections.Generic.IDictionary<string, Purpose> DisabledPurposes
        {
            [global::Android.Runtime.Register ("getDisabledPurposes", "()Ljava/util/Map;", "GetGetDisabledPurposesHandler")]
            get {
                const string __id = "getDisabledPurposes.()Ljava/util/Map;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return global::Android.Runtime.JavaDictionary<string, Purpose>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached delegate for the getDisabledVendorIds callback.
        /// </summary>
        static Delegate cb_getDisabledVendorIds;
        static Delegate GetGetDisabledVendorIdsHandler ()
        {
            if (cb_getDisabledVendorIds == null)
                cb_getDisabledVendorIds = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_L (n_GetDisabledVendorIds));
            return cb_getDisabledVendorIds;
        }

        static IntPtr n_GetDisabledVendorIds (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.ConsentToken> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (__this.DisabledVendorIds);
        }

        /// <summary>
        /// String IDs from the Java getDisabledVendorIds Set.
        /// </summary>
        public virtual unsafe global::System.Collections.Generic.ICollection<string> DisabledVendorIds
        {
            [global::Android.Runtime.Register ("getDisabledVendorIds", "()Ljava/util/Set;", "GetGetDisabledVendorIdsHandler")]
            get {
                const string __id = "getDisabledVendorIds.()Ljava/util/Set;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return global::Android.Runtime.JavaSet<string>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached delegate for the getDisabledVendors callback.
        /// </summary>
        static Delegate cb_getDisabledVendors;
        static Delegate GetGetDisabledVendorsHandler ()
        {
            if (cb_getDisabledVendors == null)
                cb_getDisabledVendors = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_L (n_GetDisabledVendors));
            return cb_getDisabledVendors;
        }

        static IntPtr n_GetDisabledVendors (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.ConsentToken> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JavaDictionary<string, IVendor>.ToLocalJniHandle (__this.DisabledVendors);
        }

        /// <summary>
        /// Map from string keys to IVendor objects, read from the Java getDisabledVendors on each
        /// access.
        /// </summary>
        public virtual unsafe global::System.Collections.Generic.IDictionary<string, IVendor> DisabledVendors
        {
            [global::Android.Runtime.Register ("getDisabledVendors", "()Ljava/util/Map;", "GetGetDisabledVendorsHandler")]
            get {
                const string __id = "getDisabledVendors.()Ljava/util/Map;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return global::Android.Runtime.JavaDictionary<string, IVendor>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached delegate for the getEnabledLegIntVendorIds callback.
        /// </summary>
        static Delegate cb_getEnabledLegIntVendorIds;
        static Delegate GetGetEnabledLegIntVendorIdsHandler ()
        {
            if (cb_getEnabledLegIntVendorIds == null)
                cb_getEnabledLegIntVendorIds = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_L (n_GetEnabledLegIntVendorIds));
            return cb_getEnabledLegIntVendorIds;
        }

        static IntPtr n_GetEnabledLegIntVendorIds (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.ConsentToken> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (__this.EnabledLegIntVendorIds);
        }

        /// <summary>
        /// String IDs from the Java getEnabledLegIntVendorIds Set; the enabled counterpart of
        /// DisabledLegIntVendorIds, with the same ownership handling.
        /// </summary>
        public virtual unsafe global::System.Collections.Generic.ICollection<string> EnabledLegIntVendorIds
        {
            [global::Android.Runtime.Register ("getEnabledLegIntVendorIds", "()Ljava/util/Set;", "GetGetEnabledLegIntVendorIdsHandler")]
            get {
                const string __id = "getEnabledLegIntVendorIds.()Ljava/util/Set;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return global::Android.Runtime.JavaSet<string>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached delegate for the getEnabledLegIntVendors callback.
        /// </summary>
        static Delegate cb_getEnabledLegIntVendors;
        static Delegate GetGetEnabledLegIntVendorsHandler ()
        {
            if (cb_getEnabledLegIntVendors == null)
                cb_getEnabledLegIntVendors = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_L (n_GetEnabledLegIntVendors));
            return cb_getEnabledLegIntVendors;
        }

        static IntPtr n_GetEnabledLegIntVendors (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.ConsentToken> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JavaDictionary<string, IVendor>.ToLocalJniHandle (__this.EnabledLegIntVendors);
        }

        /// <summary>
        /// Map from string keys to IVendor objects, read from the Java getEnabledLegIntVendors.
        /// </summary>
        public virtual unsafe global::System.Collections.Generic.IDictionary<string, IVendor> EnabledLegIntVendors
        {
            [global::Android.Runtime.Register ("getEnabledLegIntVendors", "()Ljava/util/Map;", "GetGetEnabledLegIntVendorsHandler")]
            get {
                const string __id = "getEnabledLegIntVendors.()Ljava/util/Map;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return global::Android.Runtime.JavaDictionary<string, IVendor>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached delegate for the getEnabledLegitimatePurposeIds callback.
        /// </summary>
        static Delegate cb_getEnabledLegitimatePurposeIds;
        static Delegate GetGetEnabledLegitimatePurposeIdsHandler ()
        {
            if (cb_getEnabledLegitimatePurposeIds == null)
                cb_getEnabledLegitimatePurposeIds = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_L (n_GetEnabledLegitimatePurposeIds));
            return cb_getEnabledLegitimatePurposeIds;
        }

        static IntPtr n_GetEnabledLegitimatePurposeIds (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.ConsentToken> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (__this.EnabledLegitimatePurposeIds);
        }

        /// <summary>
        /// String IDs from the Java getEnabledLegitimatePurposeIds Set.
        /// </summary>
        public virtual unsafe global::System.Collections.Generic.ICollection<string> EnabledLegitimatePurposeIds
        {
            [global::Android.Runtime.Register ("getEnabledLegitimatePurposeIds", "()Ljava/util/Set;", "GetGetEnabledLegitimatePurposeIdsHandler")]
            get {
                const string __id = "getEnabledLegitimatePurposeIds.()Ljava/util/Set;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return global::Android.Runtime.JavaSet<string>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached delegate for the getEnabledLegitimatePurposes callback.
        /// </summary>
        static Delegate cb_getEnabledLegitimatePurposes;
        static Delegate GetGetEnabledLegitimatePurposesHandler ()
        {
            if (cb_getEnabledLegitimatePurposes == null)
                cb_getEnabledLegitimatePurposes = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_L (n_GetEnabledLegitimatePurposes));
            return cb_getEnabledLegitimatePurposes;
        }

        static IntPtr n_GetEnabledLegitimatePurposes (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.ConsentToken> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JavaDictionary<string, Purpose>.ToLocalJniHandle (__this.EnabledLegitimatePurposes);
        }

        /// <summary>
        /// Map from string keys to Purpose objects, read from the Java
        /// getEnabledLegitimatePurposes.
        /// </summary>
        public virtual unsafe global::System.Collections.Generic.IDictionary<string, Purpose> EnabledLegitimatePurposes
        {
            [global::Android.Runtime.Register ("getEnabledLegitimatePurposes", "()Ljava/util/Map;", "GetGetEnabledLegitimatePurposesHandler")]
            get {
                const string __id = "getEnabledLegitimatePurposes.()Ljava/util/Map;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return global::Android.Runtime.JavaDictionary<string, Purpose>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached delegate for the getEnabledPurposeIds callback.
        /// </summary>
        static Delegate cb_getEnabledPurposeIds;
        static Delegate GetGetEnabledPurposeIdsHandler ()
        {
            if (cb_getEnabledPurposeIds == null)
                cb_getEnabledPurposeIds = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_L (n_GetEnabledPurposeIds));
            return cb_getEnabledPurposeIds;
        }

        static IntPtr n_GetEnabledPurposeIds (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.ConsentToken> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (__this.EnabledPurposeIds);
        }

        /// <summary>
        /// String IDs from the Java getEnabledPurposeIds Set.
        /// </summary>
        public virtual unsafe global::System.Collections.Generic.ICollection<string> EnabledPurposeIds
        {
            [global::Android.Runtime.Register ("getEnabledPurposeIds", "()Ljava/util/Set;", "GetGetEnabledPurposeIdsHandler")]
            get {
                const string __id = "getEnabledPurposeIds.()Ljava/util/Set;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return global::Android.Runtime.JavaSet<string>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached delegate for the getEnabledPurposes callback.
        /// </summary>
        static Delegate cb_getEnabledPurposes;
        static Delegate GetGetEnabledPurposesHandler ()
        {
            if (cb_getEnabledPurposes == null)
                cb_getEnabledPurposes = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_L (n_GetEnabledPurposes));
            return cb_getEnabledPurposes;
        }

        static IntPtr n_GetEnabledPurposes (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.ConsentToken> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JavaDictionary<string, Purpose>.ToLocalJniHandle (__this.EnabledPurposes);
        }

        /// <summary>
        /// Map from string keys to Purpose objects, read from the Java getEnabledPurposes.
        /// </summary>
        public virtual unsafe global::System.Collections.Generic.IDictionary<string, Purpose> EnabledPurposes
        {
            [global::Android.Runtime.Register ("getEnabledPurposes", "()Ljava/util/Map;", "GetGetEnabledPurposesHandler")]
            get {
                const string __id = "getEnabledPurposes.()Ljava/util/Map;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return global::Android.Runtime.JavaDictionary<string, Purpose>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached delegate for the parameterless getEnabledVendorIds callback. It is kept apart
        /// from the one-string overload further down, because Java has both methods under one name.
        /// </summary>
        static Delegate cb_getEnabledVendorIds;
        static Delegate GetGetEnabledVendorIdsHandler ()
        {
            if (cb_getEnabledVendorIds == null)
                cb_getEnabledVendorIds = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_L (n_GetEnabledVendorIds));
            return cb_getEnabledVendorIds;
        }

        static IntPtr n_GetEnabledVendorIds (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.ConsentToken> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (__this.EnabledVendorIds);
        }

        /// <summary>
        /// String IDs from the parameterless Java getEnabledVendorIds. GetEnabledVendorIds(string)
        /// calls a different Java method, with the signature (Ljava/lang/String;).
        /// </summary>
        public virtual unsafe global::System.Collections.Generic.ICollection<string> EnabledVendorIds
        {
            [global::Android.Runtime.Register ("getEnabledVendorIds", "()Ljava/util/Set;", "GetGetEnabledVendorIdsHandler")]
            get {
                const string __id = "getEnabledVendorIds.()Ljava/util/Set;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return global::Android.Runtime.JavaSet<string>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached delegate for the getEnabledVendors callback.
        /// </summary>
        static Delegate cb_getEnabledVendors;
        static Delegate GetGetEnabledVendorsHandler ()
        {
            if (cb_getEnabledVendors == null)
                cb_getEnabledVendors = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_L (n_GetEnabledVendors));
            return cb_getEnabledVendors;
        }

        static IntPtr n_GetEnabledVendors (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.ConsentToken> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The fully qualified IVendor names the same type as the short IVendor used by the
            // other vendor maps, because this class is declared in that namespace.
            return global::Android.Runtime.JavaDictionary<string, global::AlraRen.Didomi.Android.IVendor>.ToLocalJniHandle (__this.EnabledVendors);
        }

        /// <summary>
        /// Map from string keys to IVendor objects, read from the Java getEnabledVendors.
        /// </summary>
        public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::AlraRen.Didomi.Android.IVendor> EnabledVendors
        {
            [global::Android.Runtime.Register ("getEnabledVendors", "()Ljava/util/Map;", "GetGetEnabledVendorsHandler")]
            get {
                const string __id = "getEnabledVendors.()Ljava/util/Map;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return global::Android.Runtime.JavaDictionary<string, global::AlraRen.Didomi.Android.IVendor>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Calls the static Java create(String) factory. The user ID is copied into a new Java
        /// string for the call, and that local reference is deleted in finally even if the call
        /// throws. The returned token reference is taken over by the new wrapper.
        /// </summary>
        [global::Android.Runtime.Register ("create", "(Ljava/lang/String;)Lio/didomi/sdk/ConsentToken;", "")]
        public static unsafe global::AlraRen.Didomi.Android.ConsentToken Create(string userId)
        {
            global::System.IntPtr native_userId = global::Android.Runtime.JNIEnv.NewString (userId);
            try {
                // stackalloc keeps the argument array on the stack for this call only. The slot
                // order must follow the JNI signature string passed below.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue(native_userId);
                var __rm = _members.StaticMethods.InvokeObjectMethod("create.(Ljava/lang/String;)Lio/didomi/sdk/ConsentToken;", __args);
                return global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.ConsentToken>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_userId);
            }
        }

        /// <summary>
        /// Three-argument factory overload. Only the user ID string is created here, so only it is
        /// deleted in finally. The two Date handles are lent from their existing wrappers and stay
        /// owned by them.
        /// </summary>
        [global::Android.Runtime.Register ("create", "(Ljava/lang/String;Ljava/util/Date;Ljava/util/Date;)Lio/didomi/sdk/ConsentToken;", "")]
        public static unsafe global::AlraRen.Didomi.Android.ConsentToken Create(string userId, global::Java.Util.Date created, global::Java.Util.Date updated)
        {
            global::System.IntPtr native_userId = global::Android.Runtime.JNIEnv.NewString (userId);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue(native_userId);
                // A null Date is sent as IntPtr.Zero, which Java receives as null. Otherwise the
                // wrapper's current handle is passed without transferring ownership.
                __args [1] = new JniArgumentValue(created == null ? IntPtr.Zero : ((global::Java.Lang.Object) created).Handle);
                __args [2] = new JniArgumentValue(updated == null ? IntPtr.Zero : ((global::Java.Lang.Object) updated).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod("create.(Ljava/lang/String;Ljava/util/Date;Ljava/util/Date;)Lio/didomi/sdk/ConsentToken;", __args);
                return global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.ConsentToken>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_userId);
            }
        }

        /// <summary>
        /// Builds a token by passing JSON text and a vendor repository to the static Java fromJSON.
        /// A Java exception thrown there surfaces in C# as a managed exception, and the finally
        /// still deletes the JSON string reference.
        /// </summary>
        [global::Android.Runtime.Register ("fromJSON", "(Ljava/lang/String;Lio/didomi/sdk/VendorRepository;)Lio/didomi/sdk/ConsentToken;", "")]
        public static unsafe global::AlraRen.Didomi.Android.ConsentToken FromJSON(string jsonString, global::AlraRen.Didomi.Android.VendorRepository vendorRepository)
        {
            global::System.IntPtr native_jsonString = global::Android.Runtime.JNIEnv.NewString (jsonString);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue(native_jsonString);
                // A null repository reaches Java as null. Otherwise its handle is lent, not
                // transferred, so the caller's VendorRepository stays valid afterwards.
                __args [1] = new JniArgumentValue(vendorRepository == null ? IntPtr.Zero : ((global::Java.Lang.Object) vendorRepository).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod("fromJSON.(Ljava/lang/String;Lio/didomi/sdk/VendorRepository;)Lio/didomi/sdk/ConsentToken;", __args);
                return global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.ConsentToken>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_jsonString);
            }
        }

        /// <summary>
        /// Cached delegate for the one-string getEnabledVendorIds overload. It is separate from
        /// cb_getEnabledVendorIds because only the JNI signature tells the two Java methods apart.
        /// </summary>
        static Delegate cb_getEnabledVendorIds_Ljava_lang_String_;
        static Delegate GetGetEnabledVendorIds_Ljava_lang_String_Handler ()
        {
            if (cb_getEnabledVendorIds_Ljava_lang_String_ == null)
                cb_getEnabledVendorIds_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPL_L (n_GetEnabledVendorIds_Ljava_lang_String_));
            return cb_getEnabledVendorIds_Ljava_lang_String_;
        }

        /// <summary>
        /// Java passes the namespace string as a reference it still owns. GetString copies it into
        /// a managed string with DoNotTransfer before the managed override is called.
        /// </summary>
        static IntPtr n_GetEnabledVendorIds_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native__namespace)
        {
            var __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.ConsentToken> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var @namespace = JNIEnv.GetString (native__namespace, JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (__this.GetEnabledVendorIds (@namespace));
        }

        /// <summary>
        /// Asks Java for enabled vendor IDs under the given namespace string. The Java method
        /// decides what the namespace selects. The temporary Java string follows the same
        /// create-then-delete-in-finally lifetime as in Create.
        /// </summary>
        [global::Android.Runtime.Register ("getEnabledVendorIds", "(Ljava/lang/String;)Ljava/util/Set;", "GetGetEnabledVendorIds_Ljava_lang_String_Handler")]
        public virtual unsafe global::System.Collections.Generic.ICollection<string> GetEnabledVendorIds(string @namespace)
        {
            global::System.IntPtr native_namespace = global::Android.Runtime.JNIEnv.NewString (@namespace);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue(native_namespace);
                // The call passes this instance and the one-slot argument array; the returned Set
                // is wrapped below with TransferLocalRef.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getEnabledVendorIds.(Ljava/lang/String;)Ljava/util/Set;", this, __args);
                return global::Android.Runtime.JavaSet<string>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_namespace);
            }
        }

        /// <summary>
        /// Cached delegate for the noLegitimatePurposesDefined callback.
        /// </summary>
        static Delegate cb_noLegitimatePurposesDefined;
        static Delegate GetNoLegitimatePurposesDefinedHandler ()
        {
            if (cb_noLegitimatePurposesDefined == null)
                cb_noLegitimatePurposesDefined = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_Z (n_NoLegitimatePurposesDefined));
            return cb_noLegitimatePurposesDefined;
        }

        /// <summary>
        /// Returns the managed override's bool straight to Java; no reference is created because
        /// the result is a primitive.
        /// </summary>
        static bool n_NoLegitimatePurposesDefined (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.ConsentToken> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.NoLegitimatePurposesDefined ();
        }

        /// <summary>
        /// Returns the Java boolean from noLegitimatePurposesDefined. No arguments are passed, and
        /// no reference needs releasing because the result is a primitive.
        /// </summary>
        [global::Android.Runtime.Register ("noLegitimatePurposesDefined", "()Z", "GetNoLegitimatePurposesDefinedHandler")]
        public virtual unsafe bool NoLegitimatePurposesDefined()
        {
            const string __id = "noLegitimatePurposesDefined.()Z";
            var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
            return __rm;
        }

        /// <summary>
        /// Cached delegate for the eight-Set setUserConsentStatus callback.
        /// </summary>
        static Delegate cb_setUserConsentStatus_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_;
        static Delegate GetSetUserConsentStatus_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Handler ()
        {
            if (cb_setUserConsentStatus_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_ == null)
                cb_setUserConsentStatus_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPLLLLLLLL_Z (n_SetUserConsentStatus_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_));
            return cb_setUserConsentStatus_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_;
        }

        /// <summary>
        /// Callback taking eight Java Set references that Java still owns. Each is wrapped with
        /// DoNotTransfer, in Java parameter order, before the managed override is called. All
        /// purpose sets share one element type and all vendor sets share another, so swapping two
        /// lines would compile and silently send a set to the wrong slot.
        /// </summary>
        static bool n_SetUserConsentStatus_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_enabledPurposes, IntPtr native_disabledPurposes, IntPtr native_enabledLegitimatePurposes, IntPtr native_disabledLegitimatePurposes, IntPtr native_enabledVendors, IntPtr native_disabledVendors, IntPtr native_enabledLegIntVendors, IntPtr native_disabledLegIntVendors)
        {
            var __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.ConsentToken> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var enabledPurposes = global::Android.Runtime.JavaSet<Purpose>.FromJniHandle (native_enabledPurposes, JniHandleOwnership.DoNotTransfer);
            var disabledPurposes = global::Android.Runtime.JavaSet<Purpose>.FromJniHandle (native_disabledPurposes, JniHandleOwnership.DoNotTransfer);
            var enabledLegitimatePurposes = global::Android.Runtime.JavaSet<Purpose>.FromJniHandle (native_enabledLegitimatePurposes, JniHandleOwnership.DoNotTransfer);
            var disabledLegitimatePurposes = global::Android.Runtime.JavaSet<Purpose>.FromJniHandle (native_disabledLegitimatePurposes, JniHandleOwnership.DoNotTransfer);
            var enabledVendors = global::Android.Runtime.JavaSet<IVendor>.FromJniHandle (native_enabledVendors, JniHandleOwnership.DoNotTransfer);
            var disabledVendors = global::Android.Runtime.JavaSet<IVendor>.FromJniHandle (native_disabledVendors, JniHandleOwnership.DoNotTransfer);
            var enabledLegIntVendors = global::Android.Runtime.JavaSet<IVendor>.FromJniHandle (native_enabledLegIntVendors, JniHandleOwnership.DoNotTransfer);
            var disabledLegIntVendors = global::Android.Runtime.JavaSet<IVendor>.FromJniHandle (native_disabledLegIntVendors, JniHandleOwnership.DoNotTransfer);
            return __this.SetUserConsentStatus (enabledPurposes, disabledPurposes, enabledLegitimatePurposes, disabledLegitimatePurposes, enabledVendors, disabledVendors, enabledLegIntVendors, disabledLegIntVendors);
        }

        /// <summary>
        /// Sends eight collections to the Java setUserConsentStatus and returns its boolean. The
        /// order is purposes, legitimate purposes, vendors, then leg-int vendors, each as enabled
        /// followed by disabled. This order must match the JNI signature string.
        /// </summary>
        [global::Android.Runtime.Register ("setUserConsentStatus", "(Ljava/util/Set;Ljava/util/Set;Ljava/util/Set;Ljava/util/Set;Ljava/util/Set;Ljava/util/Set;Ljava/util/Set;Ljava/util/Set;)Z", "GetSetUserConsentStatus_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Handler")]
        public virtual unsafe bool SetUserConsentStatus(global::System.Collections.Generic.ICollection<Purpose> enabledPurposes, global::System.Collections.Generic.ICollection<Purpose> disabledPurposes, global::System.Collections.Generic.ICollection<Purpose> enabledLegitimatePurposes, global::System.Collections.Generic.ICollection<Purpose> disabledLegitimatePurposes, global::System.Collections.Generic.ICollection<IVendor> enabledVendors, global::System.Collections.Generic.ICollection<IVendor> disabledVendors, global::System.Collections.Generic.ICollection<IVendor> enabledLegIntVendors, global::System.Collections.Generic.ICollection<IVendor> disabledLegIntVendors)
        {
            // Each managed collection becomes a java.util.Set local reference, which this method
            // owns until the finally below.
            global::System.IntPtr native_enabledPurposes = global::Android.Runtime.JavaSet<Purpose>.ToLocalJniHandle (enabledPurposes);
            global::System.IntPtr native_disabledPurposes = global::Android.Runtime.JavaSet<Purpose>.ToLocalJniHandle (disabledPurposes);
            global::System.IntPtr native_enabledLegitimatePurposes = global::Android.Runtime.JavaSet<Purpose>.ToLocalJniHandle (enabledLegitimatePurposes);
            global::System.IntPtr native_disabledLegitimatePurposes = global::Android.Runtime.JavaSet<Purpose>.ToLocalJniHandle (disabledLegitimatePurposes);
            global::System.IntPtr native_enabledVendors = global::Android.Runtime.JavaSet<IVendor>.ToLocalJniHandle (enabledVendors);
            global::System.IntPtr native_disabledVendors = global::Android.Runtime.JavaSet<IVendor>.ToLocalJniHandle (disabledVendors);
            global::System.IntPtr native_enabledLegIntVendors = global::Android.Runtime.JavaSet<IVendor>.ToLocalJniHandle (enabledLegIntVendors);
            global::System.IntPtr native_disabledLegIntVendors = global::Android.Runtime.JavaSet<IVendor>.ToLocalJniHandle (disabledLegIntVendors);
            try {
                // Eight slots, one per Set parameter, filled in the same order as the locals above
                // and the JNI signature.
                JniArgumentValue* __args = stackalloc JniArgumentValue [8];
                __args [0] = new JniArgumentValue(native_enabledPurposes);
                __args [1] = new JniArgumentValue(native_disabledPurposes);
                __args [2] = new JniArgumentValue(native_enabledLegitimatePurposes);
                __args [3] = new JniArgumentValue(native_disabledLegitimatePurposes);
                __args [4] = new JniArgumentValue(native_enabledVendors);
                __args [5] = new JniArgumentValue(native_disabledVendors);
                __args [6] = new JniArgumentValue(native_enabledLegIntVendors);
                __args [7] = new JniArgumentValue(native_disabledLegIntVendors);
                const string __id = "setUserConsentStatus.(Ljava/util/Set;Ljava/util/Set;Ljava/util/Set;Ljava/util/Set;Ljava/util/Set;Ljava/util/Set;Ljava/util/Set;Ljava/util/Set;)Z";
                // Invokes the Java method on this instance. The meaning of true or false comes
                // entirely from the Java side.
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
                return __rm;
            } finally {
                // Deletes all eight local references whether the call returned or threw. JNI local
                // references are limited per native frame, so this keeps them from building up
                // across repeated calls.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_enabledPurposes);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_disabledPurposes);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_enabledLegitimatePurposes);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_disabledLegitimatePurposes);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_enabledVendors);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_disabledVendors);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_enabledLegIntVendors);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_disabledLegIntVendors);
            }
        }

        /// <summary>
        /// Cached delegate for the getUpdated callback.
        /// </summary>
        static Delegate cb_getUpdated;
        static Delegate GetGetUpdatedHandler ()
        {
            if (cb_getUpdated == null)
                cb_getUpdated = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_L (n_GetUpdated));
            return cb_getUpdated;
        }

        /// <summary>
        /// Java calls this when a managed subclass overrides Updated. It finds the wrapper without
        /// taking ownership and returns a new local reference to the Date.
        /// </summary>
        static IntPtr n_GetUpdated (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.ConsentToken> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Updated);
        }

        /// <summary>
        /// Reads the last-update date from the Java object on each access; same Date ownership
        /// handling as Created.
        /// </summary>
        public virtual unsafe global::Java.Util.Date Updated
        {
            [global::Android.Runtime.Register ("getUpdated", "()Ljava/util/Date;", "GetGetUpdatedHandler")]
            get {
                const string __id = "getUpdated.()Ljava/util/Date;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Java.Util.Date>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached delegate for the getUserId callback.
        /// </summary>
        static Delegate cb_getUserId;
        static Delegate GetGetUserIdHandler ()
        {
            if (cb_getUserId == null)
                cb_getUserId = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_L (n_GetUserId));
            return cb_getUserId;
        }

        static IntPtr n_GetUserId (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.ConsentToken> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // NewString makes a fresh Java string from the managed value; Java takes ownership of
            // that local reference.
            return JNIEnv.NewString (__this.UserId);
        }

        /// <summary>
        /// User ID as a managed string. It is read from Java on each access, and the Java string is
        /// copied instead of wrapped.
        /// </summary>
        public virtual unsafe string UserId
        {
            [global::Android.Runtime.Register ("getUserId", "()Ljava/lang/String;", "GetGetUserIdHandler")]
            get {
                const string __id = "getUserId.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // GetString copies the characters into a managed string. TransferLocalRef lets it
                // release the local reference, so nothing is left to delete here.
                return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached delegate for the getUserIdType callback.
        /// </summary>
        static Delegate cb_getUserIdType;
        static Delegate GetGetUserIdTypeHandler ()
        {
            if (cb_getUserIdType == null)
                cb_getUserIdType = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_L (n_GetUserIdType));
            return cb_getUserIdType;
        }

        static IntPtr n_GetUserIdType (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.ConsentToken> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Converts the managed override's string into a new Java string for Java to own.
            return JNIEnv.NewString (__this.UserIdType);
        }

        /// <summary>
        /// User ID type as a managed string, read from Java each time with the same
        /// copy-and-release handling as UserId.
        /// </summary>
        public virtual unsafe string UserIdType
        {
            [global::Android.Runtime.Register ("getUserIdType", "()Ljava/lang/String;", "GetGetUserIdTypeHandler")]
            get {
                const string __id = "getUserIdType.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached delegate for the toJSON callback.
        /// </summary>
        static Delegate cb_toJSON;
        static Delegate GetToJSONHandler ()
        {
            if (cb_toJSON == null)
                cb_toJSON = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_L (n_ToJSON));
            return cb_toJSON;
        }

        static IntPtr n_ToJSON (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.ConsentToken> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Passes the managed override's JSONObject back to Java as a new local reference.
            return JNIEnv.ToLocalJniHandle (__this.ToJSON ());
        }

        /// <summary>
        /// Returns the Java org.json JSONObject for this token, wrapped as Org.Json.JSONObject.
        /// FromJSON takes a string, so feeding this output back in means converting it to text
        /// first, for example with ToString.
        /// </summary>
        [global::Android.Runtime.Register ("toJSON", "()Lorg/json/JSONObject;", "GetToJSONHandler")]
        public virtual unsafe JSONObject ToJSON()
        {
            const string __id = "toJSON.()Lorg/json/JSONObject;";
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
            // The wrapper takes over the returned local reference; a null Java result gives null.
            return global::Java.Lang.Object.GetObject<Org.Json.JSONObject>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

    }
}
