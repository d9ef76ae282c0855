/*
 * Abstract managed peer for a Java com/tealium/internal/tagbridge/RemoteCommand object, so it is
 * used through subclasses; JNI class and member lookups at this level go through one static
 * descriptor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AlraRen.Tealium.Android.Internal.Tagbridge
{
	/// <summary>
	/// A command the tag management page can run in the app.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tealium.internal.tagbridge']/class[@name='RemoteCommand']"
	[global::Android.Runtime.Register ("com/tealium/internal/tagbridge/RemoteCommand", DoNotGenerateAcw=true)]
	public abstract partial class RemoteCommand : global::Java.Lang.Object
	{
		/// <summary>
		/// Bound to RemoteCommand itself, so lookups made through it resolve against this class and
		/// not against a subclass.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tealium/internal/tagbridge/RemoteCommand", typeof (RemoteCommand));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Subclasses that keep their own descriptor report their own class here; this level
		/// reports the RemoteCommand class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Protected, for subclasses and the runtime to wrap an existing Java object; transfer sets
		/// the owner of javaReference.
		/// </summary>
		protected RemoteCommand (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
