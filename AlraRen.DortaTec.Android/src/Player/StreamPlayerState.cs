/*
 * Wraps a Java enum constant of nl/pinch/dortatec/player/StreamPlayerState as a managed peer and
 * resolves JNI lookups through one static descriptor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AlraRen.DortaTec.Android.Player {
	/// <summary>
	/// The state of the player, as a Java enum constant.
	/// </summary>
	[global::Android.Runtime.Register ("nl/pinch/dortatec/player/StreamPlayerState", DoNotGenerateAcw=true)]
	public sealed partial class StreamPlayerState : global::Java.Lang.Enum {
		/// <summary>
		/// Built once per type and shared by all constants.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("nl/pinch/dortatec/player/StreamPlayerState", typeof (StreamPlayerState));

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
		/// Internal, so other assemblies cannot wrap a raw handle as this enum, and sealed so no
		/// subclass follows; transfer sets the owner of javaReference.
		/// </summary>
		internal StreamPlayerState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
