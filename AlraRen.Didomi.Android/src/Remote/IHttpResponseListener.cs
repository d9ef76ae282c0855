using Android.Runtime;

namespace AlraRen.Didomi.Android.Remote
{
    /// <summary>
    /// The base of the HTTP response listeners.
    /// </summary>
    [Register("io/didomi/sdk/remote/HttpResponseListener", "", "AlraRen.Didomi.Android.Remote.IHttpResponseListenerInvoker")]
    public interface IHttpResponseListener : IJavaObject
    {
    }
}
