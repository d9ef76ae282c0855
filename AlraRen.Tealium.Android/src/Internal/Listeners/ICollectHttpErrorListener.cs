using System;
using Android.Runtime;

using Java.Lang;

namespace AlraRen.Tealium.Android.Internal.Listeners
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tealium.internal.listeners']/interface[@name='CollectHttpErrorListener']"
	[Register ("com/tealium/internal/listeners/CollectHttpErrorListener", "", "AlraRen.Tealium.Android.Internal.Listeners.ICollectHttpErrorListenerInvoker")]
	public partial interface ICollectHttpErrorListener : IBackgroundListener
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tealium.internal.listeners']/interface[@name='CollectHttpErrorListener']/method[@name='onCollectHttpError' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Throwable']]"
		[Register ("onCollectHttpError", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "GetOnCollectHttpError_Ljava_lang_String_Ljava_lang_Throwable_Handler:AlraRen.Tealium.Android.Internal.Listeners.ICollectHttpErrorListenerInvoker, AlraRen.Tealium.Android")]
		void OnCollectHttpError (string p0, Java.Lang.Throwable p1);

	}
}
