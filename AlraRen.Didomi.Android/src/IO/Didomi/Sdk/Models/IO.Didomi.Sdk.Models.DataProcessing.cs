/*
 * Wraps a Java io/didomi/sdk/models/DataProcessing object as a managed peer, with the base class's
 * JNI lookups answered by one static descriptor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Didomi.Sdk.Models {

	/// <summary>
	/// A data processing entry of the vendor list.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='io.didomi.sdk.models']/class[@name='DataProcessing']"
	[global::Android.Runtime.Register ("io/didomi/sdk/models/DataProcessing", DoNotGenerateAcw=true)]
	public partial class DataProcessing : global::Java.Lang.Object {
		/// <summary>
		/// One descriptor per type, so the class name is resolved against this managed type once.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/didomi/sdk/models/DataProcessing", typeof (DataProcessing));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Supplies the base class with the JNI class handle from that shared descriptor.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer governs ownership of javaReference.
		/// </summary>
		protected DataProcessing (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
