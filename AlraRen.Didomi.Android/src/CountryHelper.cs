/*
 * Managed peer for a Java io/didomi/sdk/CountryHelper object, whose JNI class and member lookups
 * the base class makes through a single static descriptor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AlraRen.Didomi.Android {

	/// <summary>
	/// Finds the country of the user.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='io.didomi.sdk']/class[@name='CountryHelper']"
	[global::Android.Runtime.Register ("io/didomi/sdk/CountryHelper", DoNotGenerateAcw=true)]
	public partial class CountryHelper : global::Java.Lang.Object {
		/// <summary>
		/// Created once per type and read by every instance for its class binding.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/didomi/sdk/CountryHelper", typeof (CountryHelper));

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
		/// over the javaReference handle or leaves it alone.
		/// </summary>
		protected CountryHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
