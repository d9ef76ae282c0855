/*
 * Wraps a Java com/tealium/collect/attribute/FlagAttribute object as a managed peer; the base
 * class makes its JNI lookups through one static descriptor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AlraRen.Tealium.Android.Attribute
{
	/// <summary>
	/// A named boolean of the visitor profile.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tealium.collect.attribute']/class[@name='FlagAttribute']"
	[global::Android.Runtime.Register ("com/tealium/collect/attribute/FlagAttribute", DoNotGenerateAcw=true)]
	public partial class FlagAttribute : global::Java.Lang.Object
	{
		/// <summary>
		/// Created once and shared by every FlagAttribute peer for its class binding.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tealium/collect/attribute/FlagAttribute", typeof (FlagAttribute));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The class handle comes from the shared descriptor, so each instance reports the same
		/// Java class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer tells the base whether this peer owns
		/// javaReference or leaves it with the caller.
		/// </summary>
		protected FlagAttribute (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
