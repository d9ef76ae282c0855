using System;
using Android.Runtime;

using Java.Lang;

namespace AlraRen.Tealium.Android.Internal.Listeners
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tealium.internal.listeners']/interface[@name='TraceUpdateListener']"
	[Register ("com/tealium/internal/listeners/TraceUpdateListener", "", "AlraRen.Tealium.Android.Internal.Listeners.ITraceUpdateListenerInvoker")]
	public partial interface ITraceUpdateListener : IBackgroundListener
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tealium.internal.listeners']/interface[@name='TraceUpdateListener']/method[@name='onTraceUpdate' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register ("onTraceUpdate", "(Ljava/lang/String;Z)V", "GetOnTraceUpdate_Ljava_lang_String_ZHandler:AlraRen.Tealium.Android.Internal.Listeners.ITraceUpdateListenerInvoker, AlraRen.Tealium.Android")]
		void OnTraceUpdate (string p0, bool p1);

	}
}
