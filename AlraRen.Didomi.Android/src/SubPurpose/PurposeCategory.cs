/*
 * Wraps a Java purpose-category object so managed code can create one from a purpose id and an
 * icon string, and then read its icon, purpose id and type as strings. Each property getter calls
 * the matching Java getter through the shared _members table and turns the returned local string
 * reference into a managed string. The static n_ methods and their Get...Handler factories handle
 * the other direction: when Java calls one of these getters on a managed subclass, they find the
 * managed peer and return its property value as a new Java string. The protected handle
 * constructor lets the runtime wrap Java instances that already exist.
 */
using System;
using Android;
using Android.Runtime;
using Java.Interop;
using Java.IO;
namespace AlraRen.Didomi.Android.SubPurpose {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.didomi.sdk.purpose']/class[@name='PurposeCategory']"
	[global::Android.Runtime.Register ("io/didomi/sdk/purpose/PurposeCategory", DoNotGenerateAcw=true)]
	public class PurposeCategory : global::Java.Lang.Object {

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.didomi.sdk.purpose']/class[@name='PurposeCategory']/constructor[@name='PurposeCategory' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe PurposeCategory (string purposeId, string icon) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer is already attached to this object, so no second
			// Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			// Both strings become JNI local references that must be freed, and the finally block
			// deletes them whether or not construction throws.
			IntPtr native_purposeId = JNIEnv.NewString (purposeId);
			IntPtr native_icon = JNIEnv.NewString (icon);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_purposeId);
				__args [1] = new JniArgumentValue (native_icon);
				// Creation happens in three steps. StartCreateInstance yields the Java object for
				// this runtime type. SetHandle binds that object to this peer and takes over the
				// local reference. FinishCreateInstance then completes construction with the same
				// signature and arguments, so the peer is bound before construction completes.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_purposeId);
				JNIEnv.DeleteLocalRef (native_icon);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk.purpose']/class[@name='PurposeCategory']/method[@name='getIcon']"
		public virtual unsafe string Icon {
			[global::Android.Runtime.Register ("getIcon", "()Ljava/lang/String;", "GetGetIconHandler")]
			get {
				const string __id = "getIcon.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets GetString release the returned local reference once the
				// managed string is built.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk.purpose']/class[@name='PurposeCategory']/method[@name='getPurposeId']"
		public virtual unsafe string PurposeId {
			[global::Android.Runtime.Register ("getPurposeId", "()Ljava/lang/String;", "GetGetPurposeIdHandler")]
			get {
				const string __id = "getPurposeId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk.purpose']/class[@name='PurposeCategory']/method[@name='getType']"
		public virtual unsafe string Type {
			[global::Android.Runtime.Register ("getType", "()Ljava/lang/String;", "GetGetTypeHandler")]
			get {
				const string __id = "getType.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Exposes the JNI class handle that _members holds, for other code in this assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Keyed by the Java class name; it resolves members by name plus JNI signature, such as
		/// "getIcon.()Ljava/lang/String;", and backs the constructor and every getter here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/didomi/sdk/purpose/PurposeCategory", typeof (PurposeCategory));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both report this binding's own Java class and managed
		/// type, which the runtime uses when deciding how to dispatch calls on subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java reference; transfer decides whether this
		/// peer takes ownership of that reference.
		/// </summary>
		protected PurposeCategory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_getIcon;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for n_GetIcon once and caches it. The Register attribute on Icon
		/// names this factory, so Java's getIcon can be bound to managed code.
		/// </summary>
		static Delegate GetGetIconHandler ()
		{
			if (cb_getIcon == null)
				cb_getIcon = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIcon);
			return cb_getIcon;
		}

		static IntPtr n_GetIcon (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the this reference belongs to the JNI call frame; the
			// new Java string created below is what Java receives as the result.
			global::AlraRen.Didomi.Android.SubPurpose.PurposeCategory __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.SubPurpose.PurposeCategory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Icon);
		}
#pragma warning restore 0169

		static Delegate cb_getPurposeId;
#pragma warning disable 0169
		static Delegate GetGetPurposeIdHandler ()
		{
			if (cb_getPurposeId == null)
				cb_getPurposeId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPurposeId);
			return cb_getPurposeId;
		}

		static IntPtr n_GetPurposeId (IntPtr jnienv, IntPtr native__this)
		{
			global::AlraRen.Didomi.Android.SubPurpose.PurposeCategory __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.SubPurpose.PurposeCategory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.PurposeId);
		}
#pragma warning restore 0169

		static Delegate cb_getType;
#pragma warning disable 0169
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetType);
			return cb_getType;
		}

		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::AlraRen.Didomi.Android.SubPurpose.PurposeCategory __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.SubPurpose.PurposeCategory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Type);
		}
#pragma warning restore 0169
	}
}
