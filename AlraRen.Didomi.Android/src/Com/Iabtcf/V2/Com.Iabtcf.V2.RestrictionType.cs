/*
 * Wraps a Java enum constant of com/iabtcf/v2/RestrictionType as a managed peer, and answers the
 * base class's JNI lookups from one static descriptor shared by all constants.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Iabtcf.V2 {

	/// <summary>
	/// The type of a publisher restriction of the TCF.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.iabtcf.v2']/class[@name='RestrictionType']"
	[global::Android.Runtime.Register ("com/iabtcf/v2/RestrictionType", DoNotGenerateAcw=true)]
	public sealed partial class RestrictionType : global::Java.Lang.Enum {
		/// <summary>
		/// Built once when the type is first used, binding the JNI class name to RestrictionType.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/iabtcf/v2/RestrictionType", typeof (RestrictionType));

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
		/// Internal, and the class is sealed, so outside code neither wraps handles as this enum
		/// nor subclasses it; transfer sets who owns javaReference.
		/// </summary>
		internal RestrictionType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
