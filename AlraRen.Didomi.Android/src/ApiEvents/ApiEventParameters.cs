/*
 * Wraps a Java parameters class that has only a no-argument constructor. Code can create one and
 * pass it to the ApiEvent constructor, and the runtime can wrap an existing instance through the
 * handle constructor.
 */
using System;
using Android.Runtime;

namespace AlraRen.Didomi.Android.ApiEvents
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.didomi.sdk.apiEvents']/class[@name='ApiEventParameters']"
	[Register ("io/didomi/sdk/apiEvents/ApiEventParameters", DoNotGenerateAcw=true)]
	public partial class ApiEventParameters : global::Java.Lang.Object {
		/// <summary>
		/// Shared JNI lookup table for the Java class; the constructor finds "()V" through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/didomi/sdk/apiEvents/ApiEventParameters", typeof (ApiEventParameters));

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

		protected ApiEventParameters (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.didomi.sdk.apiEvents']/class[@name='ApiEventParameters']/constructor[@name='ApiEventParameters' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ApiEventParameters () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means this peer is bound, so no second Java object is
			// made.
			if (Handle != IntPtr.Zero)
				return;

			// Creates the Java object for the runtime type and then binds this peer to its local
			// reference before finishing construction.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
