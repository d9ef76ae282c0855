/*
 * Wraps a Java enum constant of io/didomi/sdk/apiEvents/ApiEventType as a managed peer, and
 * answers the base class's JNI lookups from one static descriptor that every instance shares.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AlraRen.Didomi.Android.ApiEvents {

	/// <summary>
	/// The kind of an API event.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='io.didomi.sdk.apiEvents']/class[@name='ApiEventType']"
	[global::Android.Runtime.Register ("io/didomi/sdk/apiEvents/ApiEventType", DoNotGenerateAcw=true)]
	public sealed partial class ApiEventType : global::Java.Lang.Enum {
		/// <summary>
		/// Built once per type and shared by all instances; it ties the JNI class name to this
		/// managed type for member and class lookups.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/didomi/sdk/apiEvents/ApiEventType", typeof (ApiEventType));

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
		/// Internal, so other assemblies cannot wrap a raw handle as this enum; transfer decides
		/// whether the new peer takes over javaReference or leaves it with the caller.
		/// </summary>
		internal ApiEventType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
