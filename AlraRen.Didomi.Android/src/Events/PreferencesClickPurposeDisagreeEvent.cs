/*
 * Managed peer for io/didomi/sdk/events/PreferencesClickPurposeDisagreeEvent, an Event that holds
 * a purpose id string. Construction copies the id into a temporary Java string and passes it to
 * the Java constructor. Reading PurposeId calls back into Java, while the cached delegate and
 * n_GetPurposeId let Java calls to getPurposeId land on a managed override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AlraRen.Didomi.Android.Events
{
    [global::Android.Runtime.RegisterAttribute("io/didomi/sdk/events/PreferencesClickPurposeDisagreeEvent", DoNotGenerateAcw=true)]
    public partial class PreferencesClickPurposeDisagreeEvent : global::AlraRen.Didomi.Android.Events.Event
    {
		internal static new IntPtr class_ref {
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

		protected PreferencesClickPurposeDisagreeEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.didomi.sdk.events']/class[@name='PreferencesClickPurposeDisagreeEvent']/constructor[@name='PreferencesClickPurposeDisagreeEvent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe PreferencesClickPurposeDisagreeEvent (string? purposeId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// A local reference is made for the id; the try/finally ensures it is deleted after
			// construction, including when StartCreateInstance or FinishCreateInstance throws.
			IntPtr native_purposeId = JNIEnv.NewString (purposeId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_purposeId);
				// The signature "(Ljava/lang/String;)V" selects the one-string Java constructor,
				// and __args holds the matching single argument for both creation steps.
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_purposeId);
			}
		}

		static Delegate? cb_getPurposeId;
#pragma warning disable 0169
		/// <summary>
		/// Lazily wraps n_GetPurposeId in a JNI-callable delegate; the first call creates it and
		/// later calls reuse the same instance.
		/// </summary>
		static Delegate GetGetPurposeIdHandler ()
		{
			if (cb_getPurposeId == null)
				cb_getPurposeId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPurposeId);
			return cb_getPurposeId;
		}

		/// <summary>
		/// Invoked by Java on the registered native method: the peer is looked up with
		/// DoNotTransfer because Java still owns native__this, and the managed PurposeId value is
		/// returned as a fresh Java string.
		/// </summary>
		static IntPtr n_GetPurposeId (IntPtr jnienv, IntPtr native__this)
		{
			global::AlraRen.Didomi.Android.Events.PreferencesClickPurposeDisagreeEvent __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.Events.PreferencesClickPurposeDisagreeEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.PurposeId);
		}
#pragma warning restore 0169

		public virtual unsafe string? PurposeId {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk.events']/class[@name='PreferencesClickPurposeDisagreeEvent']/method[@name='getPurposeId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getPurposeId", "()Ljava/lang/String;", "GetGetPurposeIdHandler")]
			get {
				// Invokes getPurposeId on the Java object, and GetString with TransferLocalRef
				// both converts the result and frees the returned local reference.
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getPurposeId.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		private static readonly global::Android.Runtime.XAPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/didomi/sdk/events/PreferencesClickPurposeDisagreeEvent", typeof (PreferencesClickPurposeDisagreeEvent));
	}
}
