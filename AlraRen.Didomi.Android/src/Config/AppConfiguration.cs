using System;
using Android.Runtime;
using Java.Interop;

namespace AlraRen.Didomi.Android.Config {

	/// <summary>
	/// The configuration of the app, as read from the console or a local file.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='io.didomi.sdk.config']/class[@name='AppConfiguration']"
	[global::Android.Runtime.Register ("io/didomi/sdk/config/AppConfiguration", DoNotGenerateAcw=true)]
	public partial class AppConfiguration : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/didomi/sdk/config/AppConfiguration", typeof (AppConfiguration));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected AppConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
