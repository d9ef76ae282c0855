/*
 * Managed peer for io/didomi/sdk/events/PreferencesClickAgreeToAllEvent with no fields or methods
 * beyond Event. Its static _members table backs the overrides and the parameterless constructor,
 * which creates the Java object only if no handle was supplied.
 */
using System;
using Android.Runtime;

namespace AlraRen.Didomi.Android.Events
{
    [global::Android.Runtime.RegisterAttribute("io/didomi/sdk/events/PreferencesClickAgreeToAllEvent", DoNotGenerateAcw=true)]
    public partial class PreferencesClickAgreeToAllEvent : global::AlraRen.Didomi.Android.Events.Event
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

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java instance; transfer tells the
		/// base whether this wrapper takes over the passed reference or leaves it to the caller.
		/// </summary>
		protected PreferencesClickAgreeToAllEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.didomi.sdk.events']/class[@name='PreferencesClickAgreeToAllEvent']/constructor[@name='PreferencesClickAgreeToAllEvent' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe PreferencesClickAgreeToAllEvent () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		/// <summary>
		/// Built once per type from the JNI class name and the managed type, and shared by all
		/// instances; it caches the class and constructor lookups used above.
		/// </summary>
		private static readonly global::Android.Runtime.XAPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/didomi/sdk/events/PreferencesClickAgreeToAllEvent", typeof (PreferencesClickAgreeToAllEvent));
	}
}
