/*
 * Wraps a Java io/didomi/sdk/Purpose object as a managed peer, with JNI lookups served by one
 * static descriptor for the type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AlraRen.Didomi.Android {

	/// <summary>
	/// A purpose of data processing the user can consent to.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='io.didomi.sdk']/class[@name='Purpose']"
	[global::Android.Runtime.Register ("io/didomi/sdk/Purpose", DoNotGenerateAcw=true)]
	public partial class Purpose : global::Java.Lang.Object {
		/// <summary>
		/// Shared by every Purpose peer, so the class binding is made only once.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/didomi/sdk/Purpose", typeof (Purpose));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the base class the JNI class handle kept in the shared descriptor.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer governs javaReference.
		/// </summary>
		protected Purpose (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
