/*
 * Declares the .NET side of a Java listener so a DortaTec player can report errors, item changes,
 * state changes and time updates to managed code, and managed classes can implement it to receive
 * them. Each method's Register attribute ties it to a Java method name, its JNI signature and a
 * handler getter on the invoker type.
 */
using System;
using Android.Runtime;
using Java.Interop;
using AlraRen.DortaTec.Android.Player;

namespace AlraRen.DortaTec.Android.Ui.Player
{
    /// <summary>
    /// Binds this interface to its Java type by JNI name; the third argument names the invoker type
    /// that wraps Java-side implementations for managed callers.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("nl/pinch/dortatec/ui/player/DortaTecEventListener", "", "AlraRen.DortaTec.Android.Ui.Player.IDortaTecEventListenerInvoker")]
    public interface IDortaTecEventListener : global::Android.Runtime.IJavaObject, global::System.IDisposable
    {
        
        [global::Android.Runtime.Register("onErrorUpdate", "(Lnl/pinch/dortatec/player/DortaTec;Ljava/lang/Throwable;)V", "GetOnErrorUpdate_Lnl_pinch_dortatec_player_DortaTec_Ljava_lang_Throwable_Handler:AlraRen.DortaTec.Android.Ui.Player.IDortaTecEventListenerInvoker, AlraRen.DortaTec.Android")]
        void OnErrorUpdate (global::AlraRen.DortaTec.Android.Player.DortaTec dortaTec, global::Java.Lang.Throwable throwable);

        [global::Android.Runtime.Register("onItemUpdate", "(Lnl/pinch/dortatec/player/DortaTec;Lnl/pinch/dortatec/player/PlayerItem;)V", "GetOnItemUpdate_Lnl_pinch_dortatec_player_DortaTec_Lnl_pinch_dortatec_player_PlayerItem_Handler:AlraRen.DortaTec.Android.Ui.Player.IDortaTecEventListenerInvoker, AlraRen.DortaTec.Android")]
        void OnItemUpdate (global::AlraRen.DortaTec.Android.Player.DortaTec dortaTec, global::AlraRen.DortaTec.Android.Player.IPlayerItem playerItem);

        [global::Android.Runtime.Register("onStateUpdate", "(Lnl/pinch/dortatec/player/DortaTec;Lnl/pinch/dortatec/player/StreamPlayerState;)V", "GetOnStateUpdate_Lnl_pinch_dortatec_player_DortaTec_Lnl_pinch_dortatec_player_StreamPlayerState_Handler:AlraRen.DortaTec.Android.Ui.Player.IDortaTecEventListenerInvoker, AlraRen.DortaTec.Android")]
        void OnStateUpdate (global::AlraRen.DortaTec.Android.Player.DortaTec dortaTec, global::AlraRen.DortaTec.Android.Player.StreamPlayerState streamPlayerState);

        /// <summary>
        /// The JNI signature ends in JD and V, so the Java method takes a long then a double and
        /// returns void; the parameter types and order must keep matching it.
        /// </summary>
        [global::Android.Runtime.Register("onTimeUpdate", "(Lnl/pinch/dortatec/player/DortaTec;JD)V", "GetOnTimeUpdate_Lnl_pinch_dortatec_player_DortaTec_JDHandler:AlraRen.DortaTec.Android.Ui.Player.IDortaTecEventListenerInvoker, AlraRen.DortaTec.Android")]
        void OnTimeUpdate (global::AlraRen.DortaTec.Android.Player.DortaTec dortaTec, long longParam, double doubleParam);

    }
}
