/*
 * Managed peer for a Java com/tealium/collect/attribute/MetricAttribute object, whose JNI class
 * and member lookups go through one static descriptor for the type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AlraRen.Tealium.Android.Attribute
{
	/// <summary>
	/// A named number of the visitor profile.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tealium.collect.attribute']/class[@name='MetricAttribute']"
	[global::Android.Runtime.Register ("com/tealium/collect/attribute/MetricAttribute", DoNotGenerateAcw=true)]
	public partial class MetricAttribute : global::Java.Lang.Object
	{
		/// <summary>
		/// Static and read-only, so the class name is bound to MetricAttribute once for all
		/// instances.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tealium/collect/attribute/MetricAttribute", typeof (MetricAttribute));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Hands the base class the class handle held by that shared descriptor.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides who owns the javaReference handle
		/// afterwards.
		/// </summary>
		protected MetricAttribute (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
