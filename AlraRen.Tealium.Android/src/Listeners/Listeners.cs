/*
 * Lets Java objects that implement three Java listener interfaces be used from C# through the
 * matching managed interfaces. Each invoker's constructor first checks that the handle is an
 * instance of the expected Java interface. It then keeps a global reference to the object's
 * runtime class for method lookups, which Dispose frees. Outgoing calls through OnFlagUpdate or
 * OnMetricUpdate look up the Java method ID once per instance and pass the argument handles to it.
 * Incoming calls arrive at the static n_ callbacks, whose delegates the handler getters create
 * once and cache; these map raw handles back to managed objects before calling the managed
 * interface.
 */
using AlraRen.Tealium.Android.Attribute;
using System;
using Android.Runtime;
using Java.Interop;
using AlraRen.Tealium.Android.Internal.Listeners;

namespace AlraRen.Tealium.Android.Listeners
{
    [global::Android.Runtime.Register("com/tealium/collect/listeners/FlagUpdateListener", DoNotGenerateAcw = true)]
    internal unsafe class IFlagUpdateListenerInvoker : global::Java.Lang.Object, IFlagUpdateListener
    {
        /// <summary>
        /// Lookup table for the Java interface type. Its JniPeerType supplies java_class_ref, the
        /// interface class that Validate checks against.
        /// </summary>
        internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/tealium/collect/listeners/FlagUpdateListener", typeof (IFlagUpdateListenerInvoker));
        /// <summary>
        /// Global reference to the wrapped object's runtime class, not the interface. It is created
        /// in the constructor, used for method-ID lookups, and released in Dispose.
        /// </summary>
        IntPtr class_ref;

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        static IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Returns the object's own runtime class held in class_ref, rather than the interface
        /// class.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Returns the managed IFlagUpdateListener for a Java handle. transfer says whether the
        /// returned wrapper takes over the reference.
        /// </summary>
        public static global::AlraRen.Tealium.Android.Listeners.IFlagUpdateListener GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::AlraRen.Tealium.Android.Listeners.IFlagUpdateListener> (handle, transfer);
        }

        /// <summary>
        /// Runs inside the base-constructor call, before the handle is stored. A handle whose
        /// object does not implement FlagUpdateListener throws InvalidCastException naming the
        /// object's actual Java class, and no wrapper is created.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "com.tealium.collect.listeners.FlagUpdateListener"));
            return handle;
        }

        /// <summary>
        /// Deletes the class global reference and then zeroes the field, so a second Dispose finds
        /// IntPtr.Zero and skips the delete. The base class then releases the object reference
        /// itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
#pragma warning disable 0618
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (class_ref);
#pragma warning restore 0618
            this.class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

#pragma warning disable 0169
        public IFlagUpdateListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
        	// GetObjectClass returns a local reference. It is promoted to a global reference so it
        	// stays valid across later calls and threads, and the local one is deleted at once.
        	var localref = JNIEnv.GetObjectClass (Handle);
        	class_ref = JNIEnv.NewGlobalRef (localref);
        	JNIEnv.DeleteLocalRef (localref);
        }

        /// <summary>
        /// Delegate for the Java-to-managed callback, shared by all instances.
        /// </summary>
        static Delegate cb_onFlagUpdate_Lcom_tealium_collect_attribute_FlagAttribute_Lcom_tealium_collect_attribute_FlagAttribute_;
#pragma warning disable 0169
        static Delegate GetOnFlagUpdate_Lcom_tealium_collect_attribute_FlagAttribute_Lcom_tealium_collect_attribute_FlagAttribute_Handler ()
        {
            // Created only on the first request, by wrapping n_OnFlagUpdate through
            // JNINativeWrapper for use as a native callback. Later requests return the cached
            // delegate.
            if (cb_onFlagUpdate_Lcom_tealium_collect_attribute_FlagAttribute_Lcom_tealium_collect_attribute_FlagAttribute_ == null)
                cb_onFlagUpdate_Lcom_tealium_collect_attribute_FlagAttribute_Lcom_tealium_collect_attribute_FlagAttribute_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnFlagUpdate_Lcom_tealium_collect_attribute_FlagAttribute_Lcom_tealium_collect_attribute_FlagAttribute_);
            return cb_onFlagUpdate_Lcom_tealium_collect_attribute_FlagAttribute_Lcom_tealium_collect_attribute_FlagAttribute_;
        }

        /// <summary>
        /// Entry point from Java. native__this is the receiving object, and native_p0 and native_p1
        /// are the two FlagAttribute arguments. DoNotTransfer is used because these references
        /// belong to the Java caller, so the managed wrappers must not release them.
        /// </summary>
        static void n_OnFlagUpdate_Lcom_tealium_collect_attribute_FlagAttribute_Lcom_tealium_collect_attribute_FlagAttribute_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::AlraRen.Tealium.Android.Listeners.IFlagUpdateListener __this = global::Java.Lang.Object.GetObject<global::AlraRen.Tealium.Android.Listeners.IFlagUpdateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::AlraRen.Tealium.Android.Attribute.FlagAttribute p0 = global::Java.Lang.Object.GetObject<global::AlraRen.Tealium.Android.Attribute.FlagAttribute> (native_p0, JniHandleOwnership.DoNotTransfer);
            global::AlraRen.Tealium.Android.Attribute.FlagAttribute p1 = global::Java.Lang.Object.GetObject<global::AlraRen.Tealium.Android.Attribute.FlagAttribute> (native_p1, JniHandleOwnership.DoNotTransfer);
            // Dispatches to whatever managed object is registered for native__this, through the
            // IFlagUpdateListener interface.
            __this.OnFlagUpdate (p0, p1);
        }

        public unsafe void OnFlagUpdate(global::AlraRen.Tealium.Android.Attribute.FlagAttribute p0, global::AlraRen.Tealium.Android.Attribute.FlagAttribute p1)
        {
            // The method ID is resolved on the runtime class on the first call and kept in the
            // instance field, so later calls skip GetMethodID.
            if (id_onFlagUpdate_Lcom_tealium_collect_attribute_FlagAttribute_Lcom_tealium_collect_attribute_FlagAttribute_ == IntPtr.Zero)
                id_onFlagUpdate_Lcom_tealium_collect_attribute_FlagAttribute_Lcom_tealium_collect_attribute_FlagAttribute_ = JNIEnv.GetMethodID (class_ref, "onFlagUpdate", "(Lcom/tealium/collect/attribute/FlagAttribute;Lcom/tealium/collect/attribute/FlagAttribute;)V");
            JValue* __args = stackalloc JValue [2];
            // Null arguments become null Java references (IntPtr.Zero). Non-null ones pass their
            // existing handles, so nothing is created or released here.
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            __args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
            // Virtual JNI call on the wrapped object with the two prepared arguments.
            JNIEnv.CallVoidMethod(Handle, id_onFlagUpdate_Lcom_tealium_collect_attribute_FlagAttribute_Lcom_tealium_collect_attribute_FlagAttribute_, __args);
        }

        /// <summary>
        /// Per-instance cache of the onFlagUpdate method ID; IntPtr.Zero means it has not yet been
        /// looked up.
        /// </summary>
        IntPtr id_onFlagUpdate_Lcom_tealium_collect_attribute_FlagAttribute_Lcom_tealium_collect_attribute_FlagAttribute_;
#pragma warning restore 0169
    }

    /// <summary>
    /// Same structure as the flag invoker, for a Java listener whose callback takes two
    /// MetricAttribute values.
    /// </summary>
    [global::Android.Runtime.Register("com/tealium/collect/listeners/MetricUpdateListener", DoNotGenerateAcw = true)]
    internal unsafe class IMetricUpdateListenerInvoker : global::Java.Lang.Object, IMetricUpdateListener
    {
        /// <summary>
        /// Lookup table for the MetricUpdateListener interface, used only for the type check in
        /// Validate and for ThresholdType.
        /// </summary>
        internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/tealium/collect/listeners/MetricUpdateListener", typeof (IMetricUpdateListenerInvoker));
        IntPtr class_ref;

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        static IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        public static global::AlraRen.Tealium.Android.Listeners.IMetricUpdateListener GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::AlraRen.Tealium.Android.Listeners.IMetricUpdateListener> (handle, transfer);
        }

        static IntPtr Validate (IntPtr handle)
        {
            // Rejects, before the base constructor keeps it, any handle whose object does not
            // implement MetricUpdateListener.
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "com.tealium.collect.listeners.MetricUpdateListener"));
            return handle;
        }

        protected override void Dispose(bool disposing)
        {
#pragma warning disable 0618
            // Releases the class global reference at most once, because the field is zeroed right
            // after.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (class_ref);
#pragma warning restore 0618
            this.class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

#pragma warning disable 0169
        public IMetricUpdateListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
        	// Keeps a global reference to the runtime class for the method lookup in
        	// OnMetricUpdate, then frees the temporary local reference.
        	var localref = JNIEnv.GetObjectClass (Handle);
        	class_ref = JNIEnv.NewGlobalRef (localref);
        	JNIEnv.DeleteLocalRef (localref);
        }

        static Delegate cb_onMetricUpdate_Lcom_tealium_collect_attribute_MetricAttribute_Lcom_tealium_collect_attribute_MetricAttribute_;
#pragma warning disable 0169
        static Delegate GetOnMetricUpdate_Lcom_tealium_collect_attribute_MetricAttribute_Lcom_tealium_collect_attribute_MetricAttribute_Handler ()
        {
            // Created on first use and cached in the static field for all instances.
            if (cb_onMetricUpdate_Lcom_tealium_collect_attribute_MetricAttribute_Lcom_tealium_collect_attribute_MetricAttribute_ == null)
                cb_onMetricUpdate_Lcom_tealium_collect_attribute_MetricAttribute_Lcom_tealium_collect_attribute_MetricAttribute_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnMetricUpdate_Lcom_tealium_collect_attribute_MetricAttribute_Lcom_tealium_collect_attribute_MetricAttribute_);
            return cb_onMetricUpdate_Lcom_tealium_collect_attribute_MetricAttribute_Lcom_tealium_collect_attribute_MetricAttribute_;
        }

        static void n_OnMetricUpdate_Lcom_tealium_collect_attribute_MetricAttribute_Lcom_tealium_collect_attribute_MetricAttribute_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            // All three references are owned by the Java caller, hence DoNotTransfer for each.
            global::AlraRen.Tealium.Android.Listeners.IMetricUpdateListener __this = global::Java.Lang.Object.GetObject<global::AlraRen.Tealium.Android.Listeners.IMetricUpdateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::AlraRen.Tealium.Android.Attribute.MetricAttribute p0 = global::Java.Lang.Object.GetObject<global::AlraRen.Tealium.Android.Attribute.MetricAttribute> (native_p0, JniHandleOwnership.DoNotTransfer);
            global::AlraRen.Tealium.Android.Attribute.MetricAttribute p1 = global::Java.Lang.Object.GetObject<global::AlraRen.Tealium.Android.Attribute.MetricAttribute> (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.OnMetricUpdate (p0, p1);
        }

        public unsafe void OnMetricUpdate(global::AlraRen.Tealium.Android.Attribute.MetricAttribute p0, global::AlraRen.Tealium.Android.Attribute.MetricAttribute p1)
        {
            // The method ID is looked up once per instance on the runtime class, then reused.
            if (id_onMetricUpdate_Lcom_tealium_collect_attribute_MetricAttribute_Lcom_tealium_collect_attribute_MetricAttribute_ == IntPtr.Zero)
                id_onMetricUpdate_Lcom_tealium_collect_attribute_MetricAttribute_Lcom_tealium_collect_attribute_MetricAttribute_ = JNIEnv.GetMethodID (class_ref, "onMetricUpdate", "(Lcom/tealium/collect/attribute/MetricAttribute;Lcom/tealium/collect/attribute/MetricAttribute;)V");
            JValue* __args = stackalloc JValue [2];
            // Nulls map to IntPtr.Zero, and existing handles are passed without creating new
            // references.
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            __args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
            JNIEnv.CallVoidMethod(Handle, id_onMetricUpdate_Lcom_tealium_collect_attribute_MetricAttribute_Lcom_tealium_collect_attribute_MetricAttribute_, __args);
        }

        /// <summary>
        /// Stays zero until the first OnMetricUpdate call resolves it.
        /// </summary>
        IntPtr id_onMetricUpdate_Lcom_tealium_collect_attribute_MetricAttribute_Lcom_tealium_collect_attribute_MetricAttribute_;
#pragma warning restore 0169
    }

    /// <summary>
    /// Wraps Java objects implementing CollectUpdateListener, adding only the type check,
    /// class-reference handling and disposal on top of Java.Lang.Object.
    /// </summary>
    [global::Android.Runtime.Register("com/tealium/collect/listeners/CollectUpdateListener", DoNotGenerateAcw = true)]
    internal class ICollectUpdateListenerInvoker : global::Java.Lang.Object, ICollectUpdateListener
    {
        /// <summary>
        /// Lookup table for the CollectUpdateListener interface, used for the check in Validate.
        /// </summary>
        internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/tealium/collect/listeners/CollectUpdateListener", typeof (ICollectUpdateListenerInvoker));
        IntPtr class_ref;

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        static IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Returns the managed ICollectUpdateListener for a handle. transfer controls who owns the
        /// reference.
        /// </summary>
        public static global::AlraRen.Tealium.Android.Listeners.ICollectUpdateListener GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::AlraRen.Tealium.Android.Listeners.ICollectUpdateListener> (handle, transfer);
        }

        static IntPtr Validate (IntPtr handle)
        {
            // Throws InvalidCastException, naming the object's Java class, when it does not
            // implement CollectUpdateListener.
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "com.tealium.collect.listeners.CollectUpdateListener"));
            return handle;
        }

        protected override void Dispose(bool disposing)
        {
#pragma warning disable 0618
            // Releases the global class reference once. Zeroing the field makes a repeated Dispose
            // skip the delete.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (class_ref);
#pragma warning restore 0618
            this.class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

#pragma warning disable 0169
        public ICollectUpdateListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
        	// Promotes the local class reference to a global one stored in class_ref, then frees
        	// the local one.
        	var localref = JNIEnv.GetObjectClass (Handle);
        	class_ref = JNIEnv.NewGlobalRef (localref);
        	JNIEnv.DeleteLocalRef (localref);
        }

#pragma warning restore 0169
    }
}
