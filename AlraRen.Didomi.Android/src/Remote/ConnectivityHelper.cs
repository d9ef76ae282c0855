/*
 * Managed peer for a Java io/didomi/sdk/remote/ConnectivityHelper object; the base class makes its
 * JNI class and member lookups through one static descriptor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AlraRen.Didomi.Android.Remote {

	/// <summary>
	/// Tells whether the device is online.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='io.didomi.sdk.remote']/class[@name='ConnectivityHelper']"
	[global::Android.Runtime.Register ("io/didomi/sdk/remote/ConnectivityHelper", DoNotGenerateAcw=true)]
	public partial class ConnectivityHelper : global::Java.Lang.Object {
		/// <summary>
		/// Static and read-only, so every instance shares the same binding of class name to managed
		/// type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/didomi/sdk/remote/ConnectivityHelper", typeof (ConnectivityHelper));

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
		/// Wraps a Java object that already exists; transfer tells the base whether this peer takes
		/// over javaReference or leaves it with the caller.
		/// </summary>
		protected ConnectivityHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
