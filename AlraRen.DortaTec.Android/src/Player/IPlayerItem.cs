using System;
using Android.Runtime;
using Java.Interop;

namespace AlraRen.DortaTec.Android.Player {
	/// <summary>
	/// An item the player can load and play.
	/// </summary>
	[global::Android.Runtime.Register ("nl/pinch/dortatec/player/PlayerItem", "", "AlraRen.DortaTec.Android.Player.IPlayerItemInvoker")]
	public partial interface IPlayerItem : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
	}
}
