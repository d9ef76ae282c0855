/*
 * Exposes two Java classes to .NET through JNI: a configuration object whose three properties each
 * forward to a Java getter and setter, and an event class with a Context constructor, a sealed
 * override of A and a static long-returning method. Class references and method IDs are looked up
 * by name on first use and then cached in static fields. Instance calls use virtual dispatch when
 * the managed object is exactly the bound type, and nonvirtual dispatch on the bound Java class
 * for managed subclasses. The static n_ callbacks, reached through the Get...Handler delegates,
 * let Java call into the managed properties by finding the managed wrapper for the Java receiver.
 */
using Android.Runtime;
using System;
using Java.Interop;
using Android.Content;

namespace Com.Cybetor.Sdk.Audience
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.cybetor.sdk.audience']/class[@name='AudienceConfig']"
	[Register("com/cybetor/sdk/audience/AudienceConfig", DoNotGenerateAcw = true)]
	public class AudienceConfig : global::Com.Cybetor.Sdk.Audience.BaseConfig {

		/// <summary>
		/// Holds the global class reference filled in by FindClass; declared new so this class
		/// caches its own handle instead of sharing the base class's field.
		/// </summary>
		internal static new IntPtr java_class_handle;

		protected AudienceConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// FindClass takes the field by ref, so the lookup by name happens only while
		/// java_class_handle is still zero, and later reads return the cached handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/cybetor/sdk/audience/AudienceConfig", ref java_class_handle);
			}
		}

		/// <summary>
		/// The base class compares against ThresholdClass and ThresholdType to decide between
		/// virtual and nonvirtual JNI calls, so both must name this exact class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AudienceConfig); }
		}

		/// <summary>
		/// Caches the marshalling delegate so that repeated handler requests reuse one wrapper
		/// around n_GetBufferFlushInterval.
		/// </summary>
		static Delegate cb_getBufferFlushInterval;
#pragma warning disable 0169
		/// <summary>
		/// The name of this method is the third argument of the getter's Register attribute, which
		/// is how the runtime finds the callback to register for Java subclasses that override the
		/// getter.
		/// </summary>
		static Delegate GetGetBufferFlushIntervalHandler ()
		{
			if (cb_getBufferFlushInterval == null)
				cb_getBufferFlushInterval = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBufferFlushInterval);
			return cb_getBufferFlushInterval;
		}

		/// <summary>
		/// DoNotTransfer is used because the receiver reference belongs to the JNI caller; the
		/// managed Integer is handed back as a fresh local reference that Java then owns.
		/// </summary>
		static IntPtr n_GetBufferFlushInterval (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cybetor.Sdk.Audience.AudienceConfig __this = global::Java.Lang.Object.GetObject<global::Com.Cybetor.Sdk.Audience.AudienceConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.BufferFlushInterval);
		}

		static Delegate cb_setBufferFlushInterval_Ljava_lang_Integer_;
#pragma warning restore 0169
		static Delegate GetSetBufferFlushInterval_Ljava_lang_Integer_Handler ()
		{
			if (cb_setBufferFlushInterval_Ljava_lang_Integer_ == null)
				cb_setBufferFlushInterval_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBufferFlushInterval_Ljava_lang_Integer_);
			return cb_setBufferFlushInterval_Ljava_lang_Integer_;
		}

		/// <summary>
		/// Both incoming references are borrowed, so neither is released here; a Java null argument
		/// arrives as a zero handle and reaches the setter as null.
		/// </summary>
		static void n_SetBufferFlushInterval_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Cybetor.Sdk.Audience.AudienceConfig __this = global::Java.Lang.Object.GetObject<global::Com.Cybetor.Sdk.Audience.AudienceConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.BufferFlushInterval = p0;
		}

		/// <summary>
		/// Method IDs start as zero and are filled on first property access, then reused for every
		/// later call.
		/// </summary>
		static IntPtr id_getBufferFlushInterval;
		static IntPtr id_setBufferFlushInterval_Ljava_lang_Integer_;
		/// <summary>
		/// The value is a boxed Java Integer rather than an int, so the Java side can hold and
		/// return null.
		/// </summary>
		public virtual unsafe global::Java.Lang.Integer BufferFlushInterval {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.cybetor.sdk.audience']/class[@name='AudienceConfig']/method[@name='getBufferFlushInterval' and count(parameter)=0]"
			[Register ("getBufferFlushInterval", "()Ljava/lang/Integer;", "GetGetBufferFlushIntervalHandler")]
			get {
				if (id_getBufferFlushInterval == IntPtr.Zero)
					id_getBufferFlushInterval = JNIEnv.GetMethodID (class_ref, "getBufferFlushInterval", "()Ljava/lang/Integer;");
				try {

					// For a managed subclass, a virtual call could land back in its own override
					// through the n_ callbacks, so the nonvirtual call on ThresholdClass reaches
					// the Java implementation of this class directly.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.CallObjectMethod  (Handle, id_getBufferFlushInterval), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBufferFlushInterval", "()Ljava/lang/Integer;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setBufferFlushInterval", "(Ljava/lang/Integer;)V", "GetSetBufferFlushInterval_Ljava_lang_Integer_Handler")]
			set {
				if (id_setBufferFlushInterval_Ljava_lang_Integer_ == IntPtr.Zero)
					id_setBufferFlushInterval_Ljava_lang_Integer_ = JNIEnv.GetMethodID (class_ref, "setBufferFlushInterval", "(Ljava/lang/Integer;)V");
				try {

					// Same dispatch rule as the getter; the Integer is passed to Java inside a
					// JValue as an object reference.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setBufferFlushInterval_Ljava_lang_Integer_, new JValue (value));
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBufferFlushInterval", "(Ljava/lang/Integer;)V"), new JValue (value));
				} finally {
				}
			}
		}

		static Delegate cb_getBufferedMode;
#pragma warning disable 0169
		static Delegate GetGetBufferedModeHandler ()
		{
			if (cb_getBufferedMode == null)
				cb_getBufferedMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetBufferedMode);
			return cb_getBufferedMode;
		}

		/// <summary>
		/// A boolean crosses JNI as a primitive, so no handle conversion or ownership transfer is
		/// needed here or in the setter callback.
		/// </summary>
		static bool n_GetBufferedMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cybetor.Sdk.Audience.AudienceConfig __this = global::Java.Lang.Object.GetObject<global::Com.Cybetor.Sdk.Audience.AudienceConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BufferedMode;
		}

		static Delegate cb_setBufferedMode_Z;
#pragma warning restore 0169
		static Delegate GetSetBufferedMode_ZHandler ()
		{
			if (cb_setBufferedMode_Z == null)
				cb_setBufferedMode_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetBufferedMode_Z);
			return cb_setBufferedMode_Z;
		}

		static void n_SetBufferedMode_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Cybetor.Sdk.Audience.AudienceConfig __this = global::Java.Lang.Object.GetObject<global::Com.Cybetor.Sdk.Audience.AudienceConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.BufferedMode = p0;
		}

		static IntPtr id_getBufferedMode;
		static IntPtr id_setBufferedMode_Z;
		/// <summary>
		/// Follows the same lazy-ID and dispatch pattern as BufferFlushInterval, with the "()Z" and
		/// "(Z)V" signatures for a primitive boolean.
		/// </summary>
		public virtual unsafe bool BufferedMode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.cybetor.sdk.audience']/class[@name='AudienceConfig']/method[@name='getBufferedMode' and count(parameter)=0]"
			[Register ("getBufferedMode", "()Z", "GetGetBufferedModeHandler")]
			get {
				if (id_getBufferedMode == IntPtr.Zero)
					id_getBufferedMode = JNIEnv.GetMethodID (class_ref, "getBufferedMode", "()Z");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_getBufferedMode);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBufferedMode", "()Z"));
				} finally {
				}
			}
			[Register ("setBufferedMode", "(Z)V", "GetSetBufferedMode_ZHandler")]
			set {
				if (id_setBufferedMode_Z == IntPtr.Zero)
					id_setBufferedMode_Z = JNIEnv.GetMethodID (class_ref, "setBufferedMode", "(Z)V");
				try {

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setBufferedMode_Z, new JValue (value));
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBufferedMode", "(Z)V"), new JValue (value));
				} finally {
				}
			}
		}

		static Delegate cb_getPowerSavingMode;
#pragma warning disable 0169
		static Delegate GetGetPowerSavingModeHandler ()
		{
			if (cb_getPowerSavingMode == null)
				cb_getPowerSavingMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetPowerSavingMode);
			return cb_getPowerSavingMode;
		}

		static bool n_GetPowerSavingMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cybetor.Sdk.Audience.AudienceConfig __this = global::Java.Lang.Object.GetObject<global::Com.Cybetor.Sdk.Audience.AudienceConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PowerSavingMode;
		}

		static Delegate cb_setPowerSavingMode_Z;
#pragma warning restore 0169
		static Delegate GetSetPowerSavingMode_ZHandler ()
		{
			if (cb_setPowerSavingMode_Z == null)
				cb_setPowerSavingMode_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetPowerSavingMode_Z);
			return cb_setPowerSavingMode_Z;
		}

		static void n_SetPowerSavingMode_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Cybetor.Sdk.Audience.AudienceConfig __this = global::Java.Lang.Object.GetObject<global::Com.Cybetor.Sdk.Audience.AudienceConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PowerSavingMode = p0;
		}

		static IntPtr id_getPowerSavingMode;
		static IntPtr id_setPowerSavingMode_Z;
		/// <summary>
		/// Same shape as BufferedMode; only the Java method names differ.
		/// </summary>
		public virtual unsafe bool PowerSavingMode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.cybetor.sdk.audience']/class[@name='AudienceConfig']/method[@name='getPowerSavingMode' and count(parameter)=0]"
			[Register ("getPowerSavingMode", "()Z", "GetGetPowerSavingModeHandler")]
			get {
				if (id_getPowerSavingMode == IntPtr.Zero)
					id_getPowerSavingMode = JNIEnv.GetMethodID (class_ref, "getPowerSavingMode", "()Z");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_getPowerSavingMode);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPowerSavingMode", "()Z"));
				} finally {
				}
			}
			[Register ("setPowerSavingMode", "(Z)V", "GetSetPowerSavingMode_ZHandler")]
			set {
				if (id_setPowerSavingMode_Z == IntPtr.Zero)
					id_setPowerSavingMode_Z = JNIEnv.GetMethodID (class_ref, "setPowerSavingMode", "(Z)V");
				try {

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setPowerSavingMode_Z, new JValue (value));
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPowerSavingMode", "(Z)V"), new JValue (value));
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached ID of the static getSingleton method, looked up with GetStaticMethodID rather
		/// than GetMethodID.
		/// </summary>
		static IntPtr id_getSingleton;
		/// <summary>
		/// Static calls cannot be overridden, so there is no ThresholdType check; the Java result
		/// is wrapped as an AudienceConfig, and a null result yields null.
		/// </summary>
		public static global::Com.Cybetor.Sdk.Audience.AudienceConfig Singleton {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.cybetor.sdk.audience']/class[@name='AudienceConfig']/method[@name='getSingleton' and count(parameter)=0]"
			[Register ("getSingleton", "()Lcom/cybetor/sdk/audience/AudienceConfig;", "GetGetSingletonHandler")]
			get {
				if (id_getSingleton == IntPtr.Zero)
					id_getSingleton = JNIEnv.GetStaticMethodID (class_ref, "getSingleton", "()Lcom/cybetor/sdk/audience/AudienceConfig;");
				try {
					return global::Java.Lang.Object.GetObject<global::Com.Cybetor.Sdk.Audience.AudienceConfig> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getSingleton), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.cybetor.sdk.audience']/class[@name='AudienceEvent']"
	[Register ("com/cybetor/sdk/audience/AudienceEvent", DoNotGenerateAcw=true)]
	public class AudienceEvent : global::Com.Cybetor.Sdk.Audience.BaseEvent {

		/// <summary>
		/// Separate from the config class's handle for the same reason: new hides the base class
		/// field.
		/// </summary>
		internal static new IntPtr java_class_handle;

		protected AudienceEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/cybetor/sdk/audience/AudienceEvent", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AudienceEvent); }
		}

		/// <summary>
		/// Cached ID of the Java constructor taking a Context, looked up under the JNI name
		/// "&lt;init&gt;".
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.cybetor.sdk.audience']/class[@name='AudienceEvent']/constructor[@name='AudienceEvent' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public AudienceEvent (global::Android.Content.Context p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached, creating another instance would leave two Java
			// objects behind one wrapper, so the constructor stops.
			if (Handle != IntPtr.Zero)
				return;

			try {
				if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");

				// A managed subclass needs a Java instance of its own generated type, so the
				// instance is allocated for GetType() first and the Context constructor is run on
				// it by FinishCreateInstance.
				if (GetType () != typeof (AudienceEvent)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", new JValue (p0)),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", new JValue (p0));
					return;
				}

				// For exactly AudienceEvent, NewObject allocates and runs the constructor in one
				// step using the cached ID.
				SetHandle (
						JNIEnv.NewObject (class_ref, id_ctor_Landroid_content_Context_, new JValue (p0)),
						JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached ID of the Java instance method "a", which returns a BaseConfig.
		/// </summary>
		static IntPtr id_a;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cybetor.sdk.audience']/class[@name='AudienceEvent']/method[@name='a' and count(parameter)=0]"
		[Register ("a", "()Lcom/cybetor/sdk/audience/BaseConfig;", "")]
		protected sealed override unsafe global::Com.Cybetor.Sdk.Audience.BaseConfig A ()
		{
			if (id_a == IntPtr.Zero)
				id_a = JNIEnv.GetMethodID (class_ref, "a", "()Lcom/cybetor/sdk/audience/BaseConfig;");
			try {
				return global::Java.Lang.Object.GetObject<global::Com.Cybetor.Sdk.Audience.BaseConfig> (JNIEnv.CallObjectMethod  (Handle, id_a), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static IntPtr id_flushBuffer_Z;

		/// <summary>
		/// Cached ID of the static Java method lastSendTS with signature "()J".
		/// </summary>
		static IntPtr id_lastSendTS;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cybetor.sdk.audience']/class[@name='AudienceEvent']/method[@name='lastSendTS' and count(parameter)=0]"
		[Register ("lastSendTS", "()J", "")]
		public static unsafe long LastSendTS ()
		{
			if (id_lastSendTS == IntPtr.Zero)
				id_lastSendTS = JNIEnv.GetStaticMethodID (class_ref, "lastSendTS", "()J");
			try {
				return JNIEnv.CallStaticLongMethod  (class_ref, id_lastSendTS);
			} finally {
			}
		}

	}
}
