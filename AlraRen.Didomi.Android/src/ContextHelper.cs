/*
 * Managed peer for a Java io/didomi/sdk/ContextHelper object; JNI class and member lookups made by
 * the base class go through one static descriptor for the type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AlraRen.Didomi.Android {

	/// <summary>
	/// Gives the SDK what it needs from the application context.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='io.didomi.sdk']/class[@name='ContextHelper']"
	[global::Android.Runtime.Register ("io/didomi/sdk/ContextHelper", DoNotGenerateAcw=true)]
	public partial class ContextHelper : global::Java.Lang.Object {
		/// <summary>
		/// Shared by every instance, so the class name is bound to this managed type once.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/didomi/sdk/ContextHelper", typeof (ContextHelper));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the base class the class handle held by the shared descriptor, not a per-instance
		/// lookup.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides who owns javaReference afterwards.
		/// </summary>
		protected ContextHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
