/*
 * Managed peer for a Java com/tealium/collect/attribute/DateAttribute object, with JNI class and
 * member lookups routed through one static descriptor shared by all instances.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AlraRen.Tealium.Android.Attribute
{
	/// <summary>
	/// A named date of the visitor profile.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tealium.collect.attribute']/class[@name='DateAttribute']"
	[global::Android.Runtime.Register ("com/tealium/collect/attribute/DateAttribute", DoNotGenerateAcw=true)]
	public partial class DateAttribute : global::Java.Lang.Object
	{
		/// <summary>
		/// Built once per type, tying the class name to DateAttribute.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tealium/collect/attribute/DateAttribute", typeof (DateAttribute));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Supplies the base class with the JNI class handle from the shared descriptor instead of
		/// a fresh lookup.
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
		protected DateAttribute (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
