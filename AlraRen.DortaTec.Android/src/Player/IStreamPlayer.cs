using System;
using Android.Runtime;
using Java.Interop;

namespace AlraRen.DortaTec.Android.Player {
	/// <summary>
	/// The player interface that DortaTec implements.
	/// </summary>
	[global::Android.Runtime.Register ("nl/pinch/dortatec/player/StreamPlayer", "", "AlraRen.DortaTec.Android.Player.IStreamPlayerInvoker")]
	public partial interface IStreamPlayer : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
	}
}
