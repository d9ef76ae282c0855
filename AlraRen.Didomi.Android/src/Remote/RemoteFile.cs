using System;
using Android.Runtime;
using Java.Interop;

namespace AlraRen.Didomi.Android.Remote {

	/// <summary>
	/// A file the SDK loads from a URL and keeps in its cache.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='io.didomi.sdk.remote']/class[@name='RemoteFile']"
	[global::Android.Runtime.Register ("io/didomi/sdk/remote/RemoteFile", DoNotGenerateAcw=true)]
	public partial class RemoteFile : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/didomi/sdk/remote/RemoteFile", typeof (RemoteFile));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected RemoteFile (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
