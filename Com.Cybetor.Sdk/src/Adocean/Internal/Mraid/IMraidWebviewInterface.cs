using System;
using Android.Runtime;

namespace Com.Cybetor.Sdk.Adocean.Internal.Mraid {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.cybetor.sdk.adocean.internal.mraid']/interface[@name='MraidWebviewInterface']"
	[Register ("com/cybetor/sdk/adocean/internal/mraid/MraidWebviewInterface", "", "Com.Cybetor.Sdk.Adocean.Internal.Mraid.IMraidWebviewInterfaceInvoker")]
	public partial interface IMraidWebviewInterface : IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.cybetor.sdk.adocean.internal.mraid']/interface[@name='MraidWebviewInterface']/method[@name='invokeJavascript' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("invokeJavascript", "(Ljava/lang/String;)V", "GetInvokeJavascript_Ljava_lang_String_Handler:Com.Cybetor.Sdk.Adocean.Internal.Mraid.IMraidWebviewInterfaceInvoker, AlraRen.Cybetor.Android")]
		void InvokeJavascript (string p0);

	}
}
