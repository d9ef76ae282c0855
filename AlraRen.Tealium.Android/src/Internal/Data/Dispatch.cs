using System;
using Android.Runtime;
using Java.Interop;

namespace AlraRen.Tealium.Android.Internal.Data
{
	/// <summary>
	/// One tracking call with its data, as queued and sent by the library.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tealium.internal.data']/class[@name='Dispatch']"
	[global::Android.Runtime.Register ("com/tealium/internal/data/Dispatch", DoNotGenerateAcw=true)]
	public partial class Dispatch : global::Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tealium/internal/data/Dispatch", typeof (Dispatch));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected Dispatch (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
