/*
 * Wraps a Java object that implements the widget interface so managed code can call it through the
 * C# interface, and turns calls coming from Java back into calls on the managed interface.
 * Outgoing calls look up a JNI method ID against the object's runtime class and invoke it on the
 * wrapped handle. Incoming calls enter through static n_ methods, which are reached through
 * delegates created lazily by the Get...Handler methods. The constructor must capture the class
 * reference before any outgoing call, because each method ID lookup depends on it.
 */
using System;
using Android.Runtime;

namespace Com.Cybetor.Sdk.Adocean.Internal.Mraid
{
	[global::Android.Runtime.Register ("com/cybetor/sdk/adocean/internal/mraid/MraidWidgetInterface", DoNotGenerateAcw=true)]
	internal partial class IMraidWidgetInterfaceInvoker : global::Java.Lang.Object, global::Com.Cybetor.Sdk.Adocean.Internal.Mraid.IMraidWidgetInterface {

		/// <summary>
		/// Class reference for the Java interface, resolved once per process; Validate tests
		/// incoming handles against it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/cybetor/sdk/adocean/internal/mraid/MraidWidgetInterface");

		/// <summary>
		/// Global reference to the wrapped object's own runtime class, owned by this instance and
		/// released in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The cb_ delegates are static and shared by all instances, while the id_ method IDs are
		/// per instance, because they are resolved against each instance's class_ref.
		/// </summary>
		static Delegate cb_closeWidget;
#pragma warning disable 169
		IntPtr id_closeWidget;
#pragma warning restore 169

		static Delegate cb_openUrl_Ljava_lang_String_;
#pragma warning disable 169
		IntPtr id_openUrl_Ljava_lang_String_;
#pragma warning restore 169

		static Delegate cb_setOrientationProperties_Lcom_cybetor_sdk_adocean_internal_mraid_MraidController_OrientationProperties_;
#pragma warning disable 169
		IntPtr id_setOrientationProperties_Lcom_cybetor_sdk_adocean_internal_mraid_MraidController_OrientationProperties_;
#pragma warning restore 169

		static Delegate cb_useCustomClose_Z;
#pragma warning disable 169
		IntPtr id_useCustomClose_Z;
#pragma warning restore 169

		/// <summary>
		/// Validate runs before the base constructor, so a handle of the wrong Java type is
		/// rejected before any wrapper is built.
		/// </summary>
		public IMraidWidgetInterfaceInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr lref = JNIEnv.GetObjectClass (Handle);
			// A local reference is valid only in the current JNI frame, so it is promoted to a
			// global reference and the local one is freed at once.
			class_ref = JNIEnv.NewGlobalRef (lref);
			JNIEnv.DeleteLocalRef (lref);
		}

		/// <summary>
		/// Returns the runtime class captured in the constructor rather than the interface class
		/// held in java_class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IMraidWidgetInterfaceInvoker); }
		}

		/// <summary>
		/// Returns the managed object for an existing handle through the base lookup, with transfer
		/// deciding who owns the JNI reference.
		/// </summary>
		public static new global::Com.Cybetor.Sdk.Adocean.Internal.Mraid.IMraidWidgetInterface GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Cybetor.Sdk.Adocean.Internal.Mraid.IMraidWidgetInterface> (handle, transfer);
		}
		static IntPtr Validate (IntPtr handle)
		{
			// Throws InvalidCastException that names both the actual Java class and the expected
			// interface when the handle does not implement it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.cybetor.sdk.adocean.internal.mraid.MraidWidgetInterface"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Clearing the field after deletion makes a second Dispose skip the delete, so the
			// global reference is never freed twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Builds the wrapped delegate on first request and returns the same delegate afterwards.
		/// </summary>
		static Delegate GetCloseWidgetHandler ()
		{
			if (cb_closeWidget == null)
				cb_closeWidget = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CloseWidget);
			return cb_closeWidget;
		}

		/// <summary>
		/// Entry point for Java calls; DoNotTransfer leaves ownership of native__this with the
		/// caller, and the call goes to whatever managed object is registered for that handle.
		/// </summary>
		static void n_CloseWidget (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cybetor.Sdk.Adocean.Internal.Mraid.IMraidWidgetInterface __this = global::Java.Lang.Object.GetObject<global::Com.Cybetor.Sdk.Adocean.Internal.Mraid.IMraidWidgetInterface> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.CloseWidget ();
		}

		public void CloseWidget ()
		{
			// The method ID is looked up on the first call and reused, since it stays the same for
			// the class_ref it came from.
			if (id_closeWidget == IntPtr.Zero)
				id_closeWidget = JNIEnv.GetMethodID (class_ref, "closeWidget", "()V");
	
			JNIEnv.CallVoidMethod  (Handle, id_closeWidget);
		}

		static Delegate GetOpenUrl_Ljava_lang_String_Handler ()
		{
			if (cb_openUrl_Ljava_lang_String_ == null)
				cb_openUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OpenUrl_Ljava_lang_String_);
			return cb_openUrl_Ljava_lang_String_;
		}

		static void n_OpenUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Cybetor.Sdk.Adocean.Internal.Mraid.IMraidWidgetInterface __this = global::Java.Lang.Object.GetObject<global::Com.Cybetor.Sdk.Adocean.Internal.Mraid.IMraidWidgetInterface> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Converts the Java string argument to a managed string without taking ownership of
			// its reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OpenUrl (p0);
		}

		public unsafe void OpenUrl (string p0)
		{
			if (id_openUrl_Ljava_lang_String_ == IntPtr.Zero)
				id_openUrl_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "openUrl", "(Ljava/lang/String;)V");
			// NewString creates a local reference that is deleted right after the call, so
			// repeated calls do not fill the local reference table.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JNIEnv.CallVoidMethod  (Handle, id_openUrl_Ljava_lang_String_, new JValue (native_p0));
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate GetSetOrientationProperties_Lcom_cybetor_sdk_adocean_internal_mraid_MraidController_OrientationProperties_Handler ()
		{
			if (cb_setOrientationProperties_Lcom_cybetor_sdk_adocean_internal_mraid_MraidController_OrientationProperties_ == null)
				cb_setOrientationProperties_Lcom_cybetor_sdk_adocean_internal_mraid_MraidController_OrientationProperties_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOrientationProperties_Lcom_cybetor_sdk_adocean_internal_mraid_MraidController_OrientationProperties_);
			return cb_setOrientationProperties_Lcom_cybetor_sdk_adocean_internal_mraid_MraidController_OrientationProperties_;
		}

		static void n_SetOrientationProperties_Lcom_cybetor_sdk_adocean_internal_mraid_MraidController_OrientationProperties_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Cybetor.Sdk.Adocean.Internal.Mraid.IMraidWidgetInterface __this = global::Java.Lang.Object.GetObject<global::Com.Cybetor.Sdk.Adocean.Internal.Mraid.IMraidWidgetInterface> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Looks up the managed wrapper for the Java argument before the interface method is
			// called.
			global::Com.Cybetor.Sdk.Adocean.Internal.Mraid.MraidController.OrientationProperties p0 = global::Java.Lang.Object.GetObject<global::Com.Cybetor.Sdk.Adocean.Internal.Mraid.MraidController.OrientationProperties> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOrientationProperties (p0);
		}

		public unsafe void SetOrientationProperties (global::Com.Cybetor.Sdk.Adocean.Internal.Mraid.MraidController.OrientationProperties p0)
		{
			if (id_setOrientationProperties_Lcom_cybetor_sdk_adocean_internal_mraid_MraidController_OrientationProperties_ == IntPtr.Zero)
				id_setOrientationProperties_Lcom_cybetor_sdk_adocean_internal_mraid_MraidController_OrientationProperties_ = JNIEnv.GetMethodID (class_ref, "setOrientationProperties", "(Lcom/cybetor/sdk/adocean/internal/mraid/MraidController$OrientationProperties;)V");
			// The JValue carries the Java handle of p0, so the Java method receives the same
			// object that p0 wraps.
			JNIEnv.CallVoidMethod  (Handle, id_setOrientationProperties_Lcom_cybetor_sdk_adocean_internal_mraid_MraidController_OrientationProperties_, new JValue (p0));
		}

		static Delegate GetUseCustomClose_ZHandler ()
		{
			if (cb_useCustomClose_Z == null)
				cb_useCustomClose_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_UseCustomClose_Z);
			return cb_useCustomClose_Z;
		}

		/// <summary>
		/// The Java boolean arrives already converted to a bool, so it is passed on without any
		/// lookup.
		/// </summary>
		static void n_UseCustomClose_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Cybetor.Sdk.Adocean.Internal.Mraid.IMraidWidgetInterface __this = global::Java.Lang.Object.GetObject<global::Com.Cybetor.Sdk.Adocean.Internal.Mraid.IMraidWidgetInterface> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.UseCustomClose (p0);
		}

		public unsafe void UseCustomClose (bool p0)
		{
			if (id_useCustomClose_Z == IntPtr.Zero)
				id_useCustomClose_Z = JNIEnv.GetMethodID (class_ref, "useCustomClose", "(Z)V");
			JNIEnv.CallVoidMethod  (Handle, id_useCustomClose_Z, new JValue (p0));
		}

	}
}
