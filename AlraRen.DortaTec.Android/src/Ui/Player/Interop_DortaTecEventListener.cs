/*
 * Bridges a Java listener interface for a player to ordinary C# event handlers. The Java side
 * calls one of four callback methods on IDortaTecEventListenerImplementor. Each callback wraps its
 * arguments in an EventArgs object and invokes the matching handler field, passing the stored
 * sender. The three EventArgs classes defined here are immutable holders that expose the player
 * and the callback's values. ErrorUpdateEventArgs is defined elsewhere.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using AlraRen.DortaTec.Android.Player;

namespace AlraRen.DortaTec.Android.Ui.Player
{
    public class ItemUpdateEventArgs : EventArgs
    {
        private  global::AlraRen.DortaTec.Android.Player.DortaTec dortaTec;
        private  IPlayerItem playerItem;

        public ItemUpdateEventArgs(global::AlraRen.DortaTec.Android.Player.DortaTec dortaTec, IPlayerItem playerItem)
        {
            this.dortaTec = dortaTec;
            this.playerItem = playerItem;
        }

        public global::AlraRen.DortaTec.Android.Player.DortaTec DortaTec => dortaTec;
        public IPlayerItem PlayerItem => playerItem;
    }

    public class StateUpdateEventArgs : EventArgs
    {
        private  global::AlraRen.DortaTec.Android.Player.DortaTec dortaTec;
        private  StreamPlayerState streamPlayerState;

        public StateUpdateEventArgs(global::AlraRen.DortaTec.Android.Player.DortaTec dortaTec, StreamPlayerState streamPlayerState)
        {
            this.dortaTec = dortaTec;
            this.streamPlayerState = streamPlayerState;
        }

        public global::AlraRen.DortaTec.Android.Player.DortaTec DortaTec => dortaTec;
        public StreamPlayerState StreamPlayerState => streamPlayerState;
    }
    
    /// <summary>
    /// Both numbers are passed through exactly as OnTimeUpdate received them, and this class gives
    /// them no meaning or units.
    /// </summary>
    public class TimeUpdateEventArgs : EventArgs
    {
        private global::AlraRen.DortaTec.Android.Player.DortaTec dortaTec;
        private long longParam;
        private double doubleParam;

        public TimeUpdateEventArgs(global::AlraRen.DortaTec.Android.Player.DortaTec dortaTec, long longParam, double doubleParam)
        {
            this.dortaTec = dortaTec;
            this.longParam = longParam;
            this.doubleParam = doubleParam;
        }

        public global::AlraRen.DortaTec.Android.Player.DortaTec DortaTec => dortaTec;

        public long LongParam => longParam;

        public double DoubleParam => doubleParam;
    }

    /// <summary>
    /// This registration ties the class to the named Java type, so Java code can create it and call
    /// its methods.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute ("mono/nl/pinch/dortatec/ui/player/DortaTecEventListenerImplementor")]
	internal sealed class IDortaTecEventListenerImplementor : Java.Lang.Object, global::AlraRen.DortaTec.Android.Ui.Player.IDortaTecEventListener {
		/// <summary>
		/// Handlers receive this value as their sender, rather than the implementor itself.
		/// </summary>
		object sender;

		/// <summary>
		/// Returns true only when all four handler fields are null, meaning no callback would reach
		/// any C# code.
		/// </summary>
		internal static bool __IsEmpty (IDortaTecEventListenerImplementor value)
		{
			return value.OnErrorUpdateHandler == null && value.OnItemUpdateHandler == null && value.OnStateUpdateHandler == null && value.OnTimeUpdateHandler == null;
		}

		/// <summary>
		/// The Java instance is first started with the no-argument constructor signature "()V", and
		/// the base class takes ownership of the returned local reference. The instance is then
		/// finished on Handle, which exists only after the base constructor has run.
		/// </summary>
		public IDortaTecEventListenerImplementor (object sender)
			: base (
			global:: Android.Runtime.JNIEnv.StartCreateInstance ("mono/nl/pinch/dortatec/ui/player/DortaTecEventListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		/// <summary>
		/// These are public delegate fields rather than events, so any holder can replace or
		/// combine them. A null field means that callback is silently ignored.
		/// </summary>
		public EventHandler<ErrorUpdateEventArgs> OnErrorUpdateHandler;
		public EventHandler<ItemUpdateEventArgs> OnItemUpdateHandler;
		public EventHandler<StateUpdateEventArgs> OnStateUpdateHandler;
		public EventHandler<TimeUpdateEventArgs> OnTimeUpdateHandler;

		public void OnErrorUpdate (global::AlraRen.DortaTec.Android.Player.DortaTec dortaTec, Java.Lang.Throwable throwable)
		{
			// The handler is copied to a local first, so a concurrent unsubscribe between the null
			// check and the call cannot cause a null invocation.
			var __h = OnErrorUpdateHandler;
			if (__h != null)
				__h (sender, new ErrorUpdateEventArgs (dortaTec, throwable));
		}

		public void OnItemUpdate (global::AlraRen.DortaTec.Android.Player.DortaTec dortaTec, global::AlraRen.DortaTec.Android.Player.IPlayerItem playerItem)
		{
			var __h = OnItemUpdateHandler;
			if (__h != null)
				__h (sender, new ItemUpdateEventArgs (dortaTec, playerItem));
		}

		public void OnStateUpdate (global::AlraRen.DortaTec.Android.Player.DortaTec dortaTec, global::AlraRen.DortaTec.Android.Player.StreamPlayerState streamPlayerState)
		{
			var __h = OnStateUpdateHandler;
			if (__h != null)
				__h (sender, new StateUpdateEventArgs (dortaTec, streamPlayerState));
		}

		public void OnTimeUpdate (global::AlraRen.DortaTec.Android.Player.DortaTec dortaTec, long longParam, double doubleParam)
		{
			var __h = OnTimeUpdateHandler;
			if (__h != null)
				__h (sender, new TimeUpdateEventArgs (dortaTec, longParam, doubleParam));
		}
	}
}
