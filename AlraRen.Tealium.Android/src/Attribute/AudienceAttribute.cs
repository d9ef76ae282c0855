/*
 * Managed peer for a Java com/tealium/collect/attribute/AudienceAttribute object; the base class
 * resolves its JNI class and members through one static descriptor shared by all instances.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AlraRen.Tealium.Android.Attribute
{
	/// <summary>
	/// An audience the visitor belongs to.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tealium.collect.attribute']/class[@name='AudienceAttribute']"
	[global::Android.Runtime.Register ("com/tealium/collect/attribute/AudienceAttribute", DoNotGenerateAcw=true)]
	public partial class AudienceAttribute : global::Java.Lang.Object
	{
		/// <summary>
		/// Created once per type, binding the class name to AudienceAttribute for every lookup.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tealium/collect/attribute/AudienceAttribute", typeof (AudienceAttribute));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the base class the class handle held by the shared descriptor, so no per-instance
		/// lookup is made.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer tells the base whether to take ownership of
		/// javaReference.
		/// </summary>
		protected AudienceAttribute (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
