/*
 * Managed peer for a Java io/didomi/sdk/models/VendorNamespaces object, whose JNI class and member
 * lookups go through one static descriptor shared by every instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Didomi.Sdk.Models {

	/// <summary>
	/// The namespaces a vendor is known under.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='io.didomi.sdk.models']/class[@name='VendorNamespaces']"
	[global::Android.Runtime.Register ("io/didomi/sdk/models/VendorNamespaces", DoNotGenerateAcw=true)]
	public partial class VendorNamespaces : global::Java.Lang.Object {
		/// <summary>
		/// Created once per type, so the class name is bound to this managed type a single time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/didomi/sdk/models/VendorNamespaces", typeof (VendorNamespaces));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type the base class works with is read from the same descriptor as the class
		/// handle.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides the owner of javaReference.
		/// </summary>
		protected VendorNamespaces (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
