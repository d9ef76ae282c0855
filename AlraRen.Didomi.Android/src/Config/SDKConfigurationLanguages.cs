/*
 * Wraps a Java nested class that holds the language settings: the set of available languages and a
 * default language. Its getters call Java through the shared _members table. Available is
 * converted from a Java Set and DefaultLanguage from a Java string on every read. As in the other
 * wrappers, the static n_* callbacks let Java read these values from a managed subclass that
 * overrides them.
 */
using System;
using Android.Runtime;

namespace AlraRen.Didomi.Android.Config
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.didomi.sdk.config']/class[@name='SDKConfiguration.Languages']"
	[Register ("io/didomi/sdk/config/SDKConfiguration$Languages", DoNotGenerateAcw=true)]
	public partial class SDKConfigurationLanguages : global::Java.Lang.Object {
		/// <summary>
		/// The dollar-sign Java name is the JNI form of a nested class; the lookup table is shared
		/// by every instance.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/didomi/sdk/config/SDKConfiguration$Languages", typeof (SDKConfigurationLanguages));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected SDKConfigurationLanguages (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.didomi.sdk.config']/class[@name='SDKConfiguration.Languages']/constructor[@name='SDKConfiguration.Languages' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe SDKConfigurationLanguages () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns without creating anything if this peer is already bound to a Java object.
			if (Handle != IntPtr.Zero)
				return;

			// Creates the Java object for the runtime type, then binds this peer to its local
			// reference before FinishCreateInstance completes construction.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate cb_getAvailable;
#pragma warning disable 0169
		static Delegate GetGetAvailableHandler ()
		{
			if (cb_getAvailable == null)
				cb_getAvailable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAvailable);
			return cb_getAvailable;
		}

		/// <summary>
		/// Reads Available from the managed instance and returns it to Java as a local reference to
		/// a Java set.
		/// </summary>
		static IntPtr n_GetAvailable (IntPtr jnienv, IntPtr native__this)
		{
			global::AlraRen.Didomi.Android.Config.SDKConfigurationLanguages __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.Config.SDKConfigurationLanguages> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaSet is used because the Java getter's signature returns java.util.Set, not a
			// general collection.
			return JavaSet<string>.ToLocalJniHandle (__this.Available);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk.config']/class[@name='SDKConfiguration.Languages']/method[@name='getAvailable' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.ICollection<string> Available {
			[Register ("getAvailable", "()Ljava/util/Set;", "GetGetAvailableHandler")]
			get {
				const string __id = "getAvailable.()Ljava/util/Set;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the returned set, taking over its local reference. The property is
					// typed as ICollection<string>, so set semantics (no duplicates) come from the
					// Java side.
					return JavaSet<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getDefaultLanguage;
#pragma warning disable 0169
		static Delegate GetGetDefaultLanguageHandler ()
		{
			if (cb_getDefaultLanguage == null)
				cb_getDefaultLanguage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDefaultLanguage);
			return cb_getDefaultLanguage;
		}

		/// <summary>
		/// Entered from Java; it looks up the managed peer without taking over the this reference.
		/// </summary>
		static IntPtr n_GetDefaultLanguage (IntPtr jnienv, IntPtr native__this)
		{
			global::AlraRen.Didomi.Android.Config.SDKConfigurationLanguages __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.Config.SDKConfigurationLanguages> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a newly created Java string holding the managed DefaultLanguage value.
			return JNIEnv.NewString (__this.DefaultLanguage);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk.config']/class[@name='SDKConfiguration.Languages']/method[@name='getDefaultLanguage' and count(parameter)=0]"
		public virtual unsafe string DefaultLanguage {
			[Register ("getDefaultLanguage", "()Ljava/lang/String;", "GetGetDefaultLanguageHandler")]
			get {
				const string __id = "getDefaultLanguage.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Copies the Java string into a managed string and releases the local
					// reference; a null Java result gives null.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

	}
}
