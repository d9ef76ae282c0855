using System;
using Android.Runtime;

using Java.Lang;

namespace AlraRen.Tealium.Android.Internal.Listeners
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tealium.internal.listeners']/interface[@name='EvalJavaScriptListener']"
	[Register ("com/tealium/internal/listeners/EvalJavaScriptListener", "", "AlraRen.Tealium.Android.Internal.Listeners.IEvalJavaScriptListenerInvoker")]
	public partial interface IEvalJavaScriptListener : IMainListener
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tealium.internal.listeners']/interface[@name='EvalJavaScriptListener']/method[@name='onEvalJavaScript' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onEvalJavaScript", "(Ljava/lang/String;)V", "GetOnEvalJavaScript_Ljava_lang_String_Handler:AlraRen.Tealium.Android.Internal.Listeners.IEvalJavaScriptListenerInvoker, AlraRen.Tealium.Android")]
		void OnEvalJavaScript (string p0);

	}
}
