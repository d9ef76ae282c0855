/*
 * Binds the Java HttpResponseJSONListener, which extends IHttpResponseListener and receives an
 * org.json JSONObject in both its success and failure callbacks.
 */
using Android.Runtime;
using Org.Json;

namespace AlraRen.Didomi.Android.Remote
{
    [Register("io/didomi/sdk/remote/HttpResponseJSONListener", "", "AlraRen.Didomi.Android.Remote.IHttpResponseJSONListenerInvoker")]
    public interface IHttpResponseJSONListener : IHttpResponseListener
    {
        /// <summary>
        /// OnFailure and OnSuccess share the JSONObject parameter type, so an implementation tells
        /// the two outcomes apart by which method is called.
        /// </summary>
        [Register("onFailure", "(Lorg/json/JSONObject;)V", "GetOnFailure_Lorg_json_JSONObject_Handler:AlraRen.Didomi.Android.Remote.IHttpResponseJSONListenerInvoker, AlraRen.Didomi.Android")]
        void OnFailure(JSONObject p0);

        [Register("onSuccess", "(Lorg/json/JSONObject;)V", "GetOnSuccess_Lorg_json_JSONObject_Handler:AlraRen.Didomi.Android.Remote.IHttpResponseJSONListenerInvoker, AlraRen.Didomi.Android")]
        void OnSuccess(JSONObject p0);
    }
}
