/*
 * Counterpart of IHttpResponseJSONListener that extends the same IHttpResponseListener base but
 * passes Java Strings, seen in C# as string.
 */
using System;
using Android.Runtime;

namespace AlraRen.Didomi.Android.Remote
{
    [Register("io/didomi/sdk/remote/HttpResponseStringListener", "", "AlraRen.Didomi.Android.Remote.IHttpResponseStringListenerInvoker")]
    public interface IHttpResponseStringListener : IHttpResponseListener
    {
        /// <summary>
        /// The Java name onFailure also occurs in the JSON listener; the signature
        /// (Ljava/lang/String;)V and a distinct handler name keep the two bindings apart.
        /// </summary>
        [Register("onFailure", "(Ljava/lang/String;)V", "GetOnFailure_Ljava_lang_String_Handler:AlraRen.Didomi.Android.Remote.IHttpResponseStringListenerInvoker, AlraRen.Didomi.Android")]
        void OnFailure(string p0);

        [Register("onSuccess", "(Ljava/lang/String;)V", "GetOnSuccess_Ljava_lang_String_Handler:AlraRen.Didomi.Android.Remote.IHttpResponseStringListenerInvoker, AlraRen.Didomi.Android")]
        void OnSuccess(string p0);
    }
}
