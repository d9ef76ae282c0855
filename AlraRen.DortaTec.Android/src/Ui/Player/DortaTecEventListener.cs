/*
 * Binds a Java listener interface with four callbacks from the player: an error, the current item,
 * a state change and a time update. Managed implementations receive Java calls through the static
 * handler getters and n_ trampolines, which turn raw handles into the managed listener and its
 * argument wrappers. Managed code calls a Java-side implementation through
 * IDortaTecEventListenerInvoker. The invoker holds a global reference to the wrapped object's
 * class and caches each method ID on first use. ErrorUpdateEventArgs carries the two values of an
 * error callback as a read-only pair.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using AlraRen.DortaTec.Android.Player;

namespace AlraRen.DortaTec.Android.Ui.Player
{
	[Register("nl/pinch/dortatec/ui/player/DortaTecEventListener", DoNotGenerateAcw = true)]
    public interface IDortaTecEventListener : IJavaObject , IDisposable
    {
        /// <summary>
        /// The third Register argument names the handler getter and the type that holds it; the
        /// runtime uses it when a managed class implements this interface.
        /// </summary>
        [Register("onErrorUpdate", "(Lnl/pinch/dortatec/player/DortaTec;Ljava/lang/Throwable;)V", "GetOnErrorUpdate_Lnl_pinch_dortatec_player_DortaTec_Ljava_lang_Throwable_Handler:AlraRen.DortaTec.Android.Ui.Player.IDortaTecEventListenerInvoker, AlraRen.DortaTec.Android")]
        void OnErrorUpdate(AlraRen.DortaTec.Android.Player.DortaTec dortaTec, Throwable throwable);

        [Register("onItemUpdate", "(Lnl/pinch/dortatec/player/DortaTec;Lnl/pinch/dortatec/player/PlayerItem;)V", "GetOnItemUpdate_Lnl_pinch_dortatec_player_DortaTec_Lnl_pinch_dortatec_player_PlayerItem_Handler:AlraRen.DortaTec.Android.Ui.Player.IDortaTecEventListenerInvoker, AlraRen.DortaTec.Android")]
        void OnItemUpdate(AlraRen.DortaTec.Android.Player.DortaTec dortaTec, IPlayerItem playerItem);

        [Register("onStateUpdate", "(Lnl/pinch/dortatec/player/DortaTec;Lnl/pinch/dortatec/player/StreamPlayerState;)V", "GetOnStateUpdate_Lnl_pinch_dortatec_player_DortaTec_Lnl_pinch_dortatec_player_StreamPlayerState_Handler:AlraRen.DortaTec.Android.Ui.Player.IDortaTecEventListenerInvoker, AlraRen.DortaTec.Android")]
        void OnStateUpdate(AlraRen.DortaTec.Android.Player.DortaTec dortaTec, StreamPlayerState streamPlayerState);

        /// <summary>
        /// In the signature, J and D are the Java long and double that arrive as the two trailing
        /// primitive arguments.
        /// </summary>
        [Register("onTimeUpdate", "(Lnl/pinch/dortatec/player/DortaTec;JD)V", "GetOnTimeUpdate_Lnl_pinch_dortatec_player_DortaTec_JDHandler:AlraRen.DortaTec.Android.Ui.Player.IDortaTecEventListenerInvoker, AlraRen.DortaTec.Android")]
        void OnTimeUpdate(AlraRen.DortaTec.Android.Player.DortaTec dortaTec, long longParam, double doubleParam);
    }

    [Register("nl/pinch/dortatec/ui/player/DortaTecEventListener", DoNotGenerateAcw = true)]
    internal class IDortaTecEventListenerInvoker : Java.Lang.Object, IDortaTecEventListener, IJavaObject, IDisposable
    {
        /// <summary>
        /// Shared by all invoker instances; here only its Java type is used, through java_class_ref
        /// in Validate.
        /// </summary>
        internal static readonly JniPeerMembers _members = new JniPeerMembers("nl/pinch/dortatec/ui/player/DortaTecEventListener", typeof(IDortaTecEventListenerInvoker));

        /// <summary>
        /// Global reference to the wrapped object's runtime class. It is created in the constructor
        /// and released in Dispose, and the method IDs below are resolved against it.
        /// </summary>
        private IntPtr class_ref;

        private static Delegate cb_onErrorUpdate_Lnl_pinch_dortatec_player_DortaTec_Ljava_lang_Throwable_;
        /// <summary>
        /// Each id_ field is zero until its method is first called, then holds the JNI method ID
        /// for this instance's class.
        /// </summary>
        private IntPtr id_onErrorUpdate_Lnl_pinch_dortatec_player_DortaTec_Ljava_lang_Throwable_;
        private static Delegate cb_onItemUpdate_Lnl_pinch_dortatec_player_DortaTec_Lnl_pinch_dortatec_player_PlayerItem_;
        private IntPtr id_onItemUpdate_Lnl_pinch_dortatec_player_DortaTec_Lnl_pinch_dortatec_player_PlayerItem_;
        private static Delegate cb_onStateUpdate_Lnl_pinch_dortatec_player_DortaTec_Lnl_pinch_dortatec_player_StreamPlayerState_;
        private IntPtr id_onStateUpdate_Lnl_pinch_dortatec_player_DortaTec_Lnl_pinch_dortatec_player_StreamPlayerState_;
        private static Delegate cb_onTimeUpdate_Lnl_pinch_dortatec_player_DortaTec_JD;
        private IntPtr id_onTimeUpdate_Lnl_pinch_dortatec_player_DortaTec_JD;

        private static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;

        public override JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// Reports the wrapped object's own class, held in class_ref, rather than the interface
        /// type.
        /// </summary>
        protected override IntPtr ThresholdClass => class_ref;

        protected override System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Hands the lookup to the runtime's handle-to-peer mapping, with transfer deciding who
        /// owns the passed reference.
        /// </summary>
        public static IDortaTecEventListener GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return Java.Lang.Object.GetObject<IDortaTecEventListener>(handle, transfer);
        }

        private static IntPtr Validate(IntPtr handle)
        {
            // Throws InvalidCastException, naming the object's actual class, when the Java object
            // does not implement the interface.
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.", JNIEnv.GetClassNameFromInstance(handle), "nl.pinch.dortatec.ui.player.DortaTecEventListener"));
            return handle;
        }

        protected override void Dispose(bool disposing)
        {
            // Zeroing after the delete lets Dispose run more than once without deleting the same
            // global reference twice.
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        /// <summary>
        /// Validate runs as the base argument, so an incompatible handle throws before the peer is
        /// set up.
        /// </summary>
        public IDortaTecEventListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            // GetObjectClass returns a local reference. It is promoted to a global one so it
            // outlives this JNI frame, and the local is then freed.
            IntPtr localClass = JNIEnv.GetObjectClass(Handle);
            class_ref = JNIEnv.NewGlobalRef(localClass);
            JNIEnv.DeleteLocalRef(localClass);
        }

        private static Delegate GetOnErrorUpdate_Lnl_pinch_dortatec_player_DortaTec_Ljava_lang_Throwable_Handler()
        {
            // Created once and cached, so the runtime always receives the same delegate for this
            // Java method.
            if (cb_onErrorUpdate_Lnl_pinch_dortatec_player_DortaTec_Ljava_lang_Throwable_ == null)
                cb_onErrorUpdate_Lnl_pinch_dortatec_player_DortaTec_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr>(n_OnErrorUpdate_Lnl_pinch_dortatec_player_DortaTec_Ljava_lang_Throwable_));
            return cb_onErrorUpdate_Lnl_pinch_dortatec_player_DortaTec_Ljava_lang_Throwable_;
        }

        private static void n_OnErrorUpdate_Lnl_pinch_dortatec_player_DortaTec_Ljava_lang_Throwable_(IntPtr jnienv, IntPtr native__this, IntPtr native_dortaTec, IntPtr native_throwable)
        {
            // Java keeps ownership of these handles during the call, so the wrappers are fetched
            // with DoNotTransfer and the managed listener's own method does the work.
            var listener = Java.Lang.Object.GetObject<IDortaTecEventListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var dortaTec = Java.Lang.Object.GetObject<AlraRen.DortaTec.Android.Player.DortaTec>(native_dortaTec, JniHandleOwnership.DoNotTransfer);
            var throwable = Java.Lang.Object.GetObject<Throwable>(native_throwable, JniHandleOwnership.DoNotTransfer);
            listener.OnErrorUpdate(dortaTec, throwable);
        }

        public unsafe void OnErrorUpdate(AlraRen.DortaTec.Android.Player.DortaTec dortaTec, Throwable throwable)
        {
            // The lookup runs against the object's concrete class rather than the interface, once
            // per invoker instance.
            if (id_onErrorUpdate_Lnl_pinch_dortatec_player_DortaTec_Ljava_lang_Throwable_ == IntPtr.Zero)
                id_onErrorUpdate_Lnl_pinch_dortatec_player_DortaTec_Ljava_lang_Throwable_ = JNIEnv.GetMethodID(class_ref, "onErrorUpdate", "(Lnl/pinch/dortatec/player/DortaTec;Ljava/lang/Throwable;)V");

            JValue* args = stackalloc JValue[2];
            // Null arguments become zero handles, which Java sees as null.
            args[0] = new JValue(dortaTec == null ? IntPtr.Zero : dortaTec.Handle);
            args[1] = new JValue(throwable == null ? IntPtr.Zero : throwable.Handle);
            // CallVoidMethod dispatches virtually on the wrapped object, so the Java
            // implementation's own override runs.
            JNIEnv.CallVoidMethod(Handle, id_onErrorUpdate_Lnl_pinch_dortatec_player_DortaTec_Ljava_lang_Throwable_, args);
        }

        private static Delegate GetOnItemUpdate_Lnl_pinch_dortatec_player_DortaTec_Lnl_pinch_dortatec_player_PlayerItem_Handler()
        {
            if (cb_onItemUpdate_Lnl_pinch_dortatec_player_DortaTec_Lnl_pinch_dortatec_player_PlayerItem_ == null)
                cb_onItemUpdate_Lnl_pinch_dortatec_player_DortaTec_Lnl_pinch_dortatec_player_PlayerItem_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr>(n_OnItemUpdate_Lnl_pinch_dortatec_player_DortaTec_Lnl_pinch_dortatec_player_PlayerItem_));
            return cb_onItemUpdate_Lnl_pinch_dortatec_player_DortaTec_Lnl_pinch_dortatec_player_PlayerItem_;
        }

        private static void n_OnItemUpdate_Lnl_pinch_dortatec_player_DortaTec_Lnl_pinch_dortatec_player_PlayerItem_(IntPtr jnienv, IntPtr native__this, IntPtr native_dortaTec, IntPtr native_playerItem)
        {
            var listener = Java.Lang.Object.GetObject<IDortaTecEventListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var dortaTec = Java.Lang.Object.GetObject<AlraRen.DortaTec.Android.Player.DortaTec>(native_dortaTec, JniHandleOwnership.DoNotTransfer);
            // The interface-typed item is resolved to its managed peer; a zero handle yields null.
            var playerItem = Java.Lang.Object.GetObject<IPlayerItem>(native_playerItem, JniHandleOwnership.DoNotTransfer);
            listener.OnItemUpdate(dortaTec, playerItem);
        }

        /// <summary>
        /// Follows the same pattern as OnErrorUpdate: a lazy ID lookup, then a void JNI call with
        /// the two handles.
        /// </summary>
        public unsafe void OnItemUpdate(AlraRen.DortaTec.Android.Player.DortaTec dortaTec, IPlayerItem playerItem)
        {
            if (id_onItemUpdate_Lnl_pinch_dortatec_player_DortaTec_Lnl_pinch_dortatec_player_PlayerItem_ == IntPtr.Zero)
                id_onItemUpdate_Lnl_pinch_dortatec_player_DortaTec_Lnl_pinch_dortatec_player_PlayerItem_ = JNIEnv.GetMethodID(class_ref, "onItemUpdate", "(Lnl/pinch/dortatec/player/DortaTec;Lnl/pinch/dortatec/player/PlayerItem;)V");

            JValue* args = stackalloc JValue[2];
            args[0] = new JValue(dortaTec == null ? IntPtr.Zero : dortaTec.Handle);
            // The interface-typed argument is cast to Java.Lang.Object to reach its handle; an
            // implementation that is not a Java.Lang.Object would throw InvalidCastException here.
            args[1] = new JValue(playerItem == null ? IntPtr.Zero : ((Java.Lang.Object)playerItem).Handle);
            JNIEnv.CallVoidMethod(Handle, id_onItemUpdate_Lnl_pinch_dortatec_player_DortaTec_Lnl_pinch_dortatec_player_PlayerItem_, args);
        }

        private static Delegate GetOnStateUpdate_Lnl_pinch_dortatec_player_DortaTec_Lnl_pinch_dortatec_player_StreamPlayerState_Handler()
        {
            if (cb_onStateUpdate_Lnl_pinch_dortatec_player_DortaTec_Lnl_pinch_dortatec_player_StreamPlayerState_ == null)
                cb_onStateUpdate_Lnl_pinch_dortatec_player_DortaTec_Lnl_pinch_dortatec_player_StreamPlayerState_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr>(n_OnStateUpdate_Lnl_pinch_dortatec_player_DortaTec_Lnl_pinch_dortatec_player_StreamPlayerState_));
            return cb_onStateUpdate_Lnl_pinch_dortatec_player_DortaTec_Lnl_pinch_dortatec_player_StreamPlayerState_;
        }

        private static void n_OnStateUpdate_Lnl_pinch_dortatec_player_DortaTec_Lnl_pinch_dortatec_player_StreamPlayerState_(IntPtr jnienv, IntPtr native__this, IntPtr native_dortaTec, IntPtr native_streamPlayerState)
        {
            var listener = Java.Lang.Object.GetObject<IDortaTecEventListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var dortaTec = Java.Lang.Object.GetObject<AlraRen.DortaTec.Android.Player.DortaTec>(native_dortaTec, JniHandleOwnership.DoNotTransfer);
            // The state is resolved as a Java object peer; a zero handle gives null.
            var streamPlayerState = Java.Lang.Object.GetObject<StreamPlayerState>(native_streamPlayerState, JniHandleOwnership.DoNotTransfer);
            listener.OnStateUpdate(dortaTec, streamPlayerState);
        }

        public unsafe void OnStateUpdate(AlraRen.DortaTec.Android.Player.DortaTec dortaTec, StreamPlayerState streamPlayerState)
        {
            if (id_onStateUpdate_Lnl_pinch_dortatec_player_DortaTec_Lnl_pinch_dortatec_player_StreamPlayerState_ == IntPtr.Zero)
                id_onStateUpdate_Lnl_pinch_dortatec_player_DortaTec_Lnl_pinch_dortatec_player_StreamPlayerState_ = JNIEnv.GetMethodID(class_ref, "onStateUpdate", "(Lnl/pinch/dortatec/player/DortaTec;Lnl/pinch/dortatec/player/StreamPlayerState;)V");

            JValue* args = stackalloc JValue[2];
            args[0] = new JValue(dortaTec == null ? IntPtr.Zero : dortaTec.Handle);
            // Same cast as in OnItemUpdate, because StreamPlayerState is reached here only through
            // Java.Lang.Object.
            args[1] = new JValue(streamPlayerState == null ? IntPtr.Zero : ((Java.Lang.Object)streamPlayerState).Handle);
            JNIEnv.CallVoidMethod(Handle, id_onStateUpdate_Lnl_pinch_dortatec_player_DortaTec_Lnl_pinch_dortatec_player_StreamPlayerState_, args);
        }

        private static Delegate GetOnTimeUpdate_Lnl_pinch_dortatec_player_DortaTec_JDHandler()
        {
            if (cb_onTimeUpdate_Lnl_pinch_dortatec_player_DortaTec_JD == null)
                cb_onTimeUpdate_Lnl_pinch_dortatec_player_DortaTec_JD = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, long, double>(n_OnTimeUpdate_Lnl_pinch_dortatec_player_DortaTec_JD));
            return cb_onTimeUpdate_Lnl_pinch_dortatec_player_DortaTec_JD;
        }

        /// <summary>
        /// The long and double arrive by value and need no wrapping; only the listener and the
        /// player are looked up.
        /// </summary>
        private static void n_OnTimeUpdate_Lnl_pinch_dortatec_player_DortaTec_JD(IntPtr jnienv, IntPtr native__this, IntPtr native_dortaTec, long longParam, double doubleParam)
        {
            var listener = Java.Lang.Object.GetObject<IDortaTecEventListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var dortaTec = Java.Lang.Object.GetObject<AlraRen.DortaTec.Android.Player.DortaTec>(native_dortaTec, JniHandleOwnership.DoNotTransfer);
            listener.OnTimeUpdate(dortaTec, longParam, doubleParam);
        }

        public unsafe void OnTimeUpdate(AlraRen.DortaTec.Android.Player.DortaTec dortaTec, long longParam, double doubleParam)
        {
            if (id_onTimeUpdate_Lnl_pinch_dortatec_player_DortaTec_JD == IntPtr.Zero)
                id_onTimeUpdate_Lnl_pinch_dortatec_player_DortaTec_JD = JNIEnv.GetMethodID(class_ref, "onTimeUpdate", "(Lnl/pinch/dortatec/player/DortaTec;JD)V");

            JValue* args = stackalloc JValue[3];
            args[0] = new JValue(dortaTec == null ? IntPtr.Zero : dortaTec.Handle);
            // Primitives go straight into JValue, matching the J and D slots of the method
            // signature.
            args[1] = new JValue(longParam);
            args[2] = new JValue(doubleParam);
            JNIEnv.CallVoidMethod(Handle, id_onTimeUpdate_Lnl_pinch_dortatec_player_DortaTec_JD, args);
        }
    }

    /// <summary>
    /// Holds the player and throwable of an error callback for a .NET event; either may be null,
    /// since nothing here checks them.
    /// </summary>
    public class ErrorUpdateEventArgs : EventArgs
    {
        private AlraRen.DortaTec.Android.Player.DortaTec dortaTec;
        private Throwable throwable;

        public ErrorUpdateEventArgs(AlraRen.DortaTec.Android.Player.DortaTec dortaTec, Throwable throwable)
		{
            this.dortaTec = dortaTec;
            this.throwable = throwable;
        }

        /// <summary>
        /// Read-only, so the values stay exactly as they were passed to the constructor.
        /// </summary>
        public AlraRen.DortaTec.Android.Player.DortaTec DortaTec => dortaTec;

        public Throwable Throwable => throwable;
    }
}
