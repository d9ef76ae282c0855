/*
 * Lets managed code call any Java object that implements the configuration interface. Unlike the
 * class wrappers, it looks up method ids itself against the concrete Java class of the wrapped
 * object (class_ref) and caches each id in an instance field on first use. It then calls the
 * method with JNIEnv.CallObjectMethod and wraps each collection result with JavaCollection. The
 * constructor checks the handle's Java type and holds a global reference to the object's class
 * until Dispose releases it. The static n_* callbacks serve Java calls into a managed
 * implementation.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace AlraRen.Didomi.Android.Config
{

	[global::Android.Runtime.Register ("io/didomi/sdk/config/SDKConfiguration", DoNotGenerateAcw=true)]
	internal partial class ISDKConfigurationInvoker : global::Java.Lang.Object, ISDKConfiguration {
		/// <summary>
		/// Here _members supplies the interface's class reference for Validate and the peer
		/// members; the property getters use their own cached ids, not this table.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/didomi/sdk/config/SDKConfiguration", typeof (ISDKConfigurationInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the wrapped object's concrete class rather than the interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object; set in the
		/// constructor and zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for a Java handle typed as the interface, honouring the given
		/// ownership transfer.
		/// </summary>
		public static ISDKConfiguration GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ISDKConfiguration> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base-constructor argument, so a handle whose object does not implement the
		/// interface throws InvalidCastException before the peer is bound to it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.didomi.sdk.config.SDKConfiguration"));
			return handle;
		}

		/// <summary>
		/// Deletes the class reference once and zeroes it, so a second Dispose does not delete it
		/// again; base disposal then handles the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ISDKConfigurationInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that would be invalid outside the current
			// JNI frame, so it is promoted to a global reference and the local one is deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getGdprCountryCodes;
#pragma warning disable 0169
		static Delegate GetGetGdprCountryCodesHandler ()
		{
			if (cb_getGdprCountryCodes == null)
				cb_getGdprCountryCodes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGdprCountryCodes);
			return cb_getGdprCountryCodes;
		}

		static IntPtr n_GetGdprCountryCodes (IntPtr jnienv, IntPtr native__this)
		{
			global::AlraRen.Didomi.Android.Config.ISDKConfiguration __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.Config.ISDKConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the managed collection into a Java collection and returns it as a local
			// reference.
			return global::Android.Runtime.JavaCollection<string>.ToLocalJniHandle (__this.GdprCountryCodes);
		}
#pragma warning restore 0169

		/// <summary>
		/// The id is cached per instance because it is looked up against this object's own
		/// class_ref; it stays usable while that class is held by the global reference.
		/// </summary>
		IntPtr id_getGdprCountryCodes;
		public global::System.Collections.Generic.ICollection<string> GdprCountryCodes {
			get {
				if (id_getGdprCountryCodes == IntPtr.Zero)
					id_getGdprCountryCodes = JNIEnv.GetMethodID (class_ref, "getGdprCountryCodes", "()Ljava/util/Collection;");
				// Every read makes a fresh Java call, and the wrapper takes over the returned
				// local reference.
				return global::Android.Runtime.JavaCollection<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getGdprCountryCodes), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getLanguages;
#pragma warning disable 0169
		static Delegate GetGetLanguagesHandler ()
		{
			if (cb_getLanguages == null)
				cb_getLanguages = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLanguages);
			return cb_getLanguages;
		}

		static IntPtr n_GetLanguages (IntPtr jnienv, IntPtr native__this)
		{
			global::AlraRen.Didomi.Android.Config.ISDKConfiguration __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.Config.ISDKConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Languages);
		}
#pragma warning restore 0169

		IntPtr id_getLanguages;
		public global::AlraRen.Didomi.Android.Config.SDKConfigurationLanguages Languages {
			get {
				if (id_getLanguages == IntPtr.Zero)
					id_getLanguages = JNIEnv.GetMethodID (class_ref, "getLanguages", "()Lio/didomi/sdk/config/SDKConfiguration$Languages;");
				// GetObject takes over the local reference and returns the managed Languages peer.
				return global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.Config.SDKConfigurationLanguages> (JNIEnv.CallObjectMethod  (Handle, id_getLanguages), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getPurposes;
#pragma warning disable 0169
		static Delegate GetGetPurposesHandler ()
		{
			if (cb_getPurposes == null)
				cb_getPurposes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPurposes);
			return cb_getPurposes;
		}

		static IntPtr n_GetPurposes (IntPtr jnienv, IntPtr native__this)
		{
			global::AlraRen.Didomi.Android.Config.ISDKConfiguration __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.Config.ISDKConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaCollection<AlraRen.Didomi.Android.Purpose>.ToLocalJniHandle (__this.Purposes);
		}
#pragma warning restore 0169

		IntPtr id_getPurposes;
		public global::System.Collections.Generic.ICollection<AlraRen.Didomi.Android.Purpose> Purposes {
			get {
				if (id_getPurposes == IntPtr.Zero)
					id_getPurposes = JNIEnv.GetMethodID (class_ref, "getPurposes", "()Ljava/util/Collection;");
				// Each read calls getPurposes again and wraps the returned collection as a
				// collection of Purpose peers.
				return global::Android.Runtime.JavaCollection<AlraRen.Didomi.Android.Purpose>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getPurposes), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getVendors;
#pragma warning disable 0169
		static Delegate GetGetVendorsHandler ()
		{
			if (cb_getVendors == null)
				cb_getVendors = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVendors);
			return cb_getVendors;
		}

		static IntPtr n_GetVendors (IntPtr jnienv, IntPtr native__this)
		{
			global::AlraRen.Didomi.Android.Config.ISDKConfiguration __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.Config.ISDKConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaCollection<global::AlraRen.Didomi.Android.IVendor>.ToLocalJniHandle (__this.Vendors);
		}
#pragma warning restore 0169

		IntPtr id_getVendors;
		public global::System.Collections.Generic.ICollection<global::AlraRen.Didomi.Android.IVendor> Vendors {
			get {
				if (id_getVendors == IntPtr.Zero)
					id_getVendors = JNIEnv.GetMethodID (class_ref, "getVendors", "()Ljava/util/Collection;");
				// Each read calls getVendors again and wraps the returned collection as a
				// collection of IVendor.
				return global::Android.Runtime.JavaCollection<AlraRen.Didomi.Android.IVendor>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getVendors), JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
