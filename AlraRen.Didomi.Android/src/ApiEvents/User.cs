/*
 * Managed peer for a Java io/didomi/sdk/apiEvents/User object, with JNI class and member lookups
 * served by one static descriptor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AlraRen.Didomi.Android.ApiEvents {

	/// <summary>
	/// The user part of an API event.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='io.didomi.sdk.apiEvents']/class[@name='User']"
	[global::Android.Runtime.Register ("io/didomi/sdk/apiEvents/User", DoNotGenerateAcw=true)]
	public partial class User : global::Java.Lang.Object {
		/// <summary>
		/// Static and read-only, so every User peer shares the same class binding.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/didomi/sdk/apiEvents/User", typeof (User));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the base class the JNI class handle held by the shared descriptor, so no lookup is
		/// repeated here.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether javaReference passes to this peer.
		/// </summary>
		protected User (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
