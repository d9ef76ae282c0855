/*
 * Binds the Java ConnectivityListener interface, whose single no-argument callback onBackOnline is
 * exposed as OnBackOnline and routed through IConnectivityListenerInvoker.
 */
using Android.Runtime;

namespace AlraRen.Didomi.Android.Remote
{
    [Register("io/didomi/sdk/remote/ConnectivityListener", "", "AlraRen.Didomi.Android.Remote.IConnectivityListenerInvoker")]
    public interface IConnectivityListener : IJavaObject
    {
        [Register("onBackOnline", "()V", "GetOnBackOnlineHandler:AlraRen.Didomi.Android.Remote.IConnectivityListenerInvoker, AlraRen.Didomi.Android")]
        void OnBackOnline();
    }
}
