using System;
using Android.Runtime;

namespace Com.Cybetor.Sdk.Internal.Communication {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.cybetor.sdk.internal.communication']/interface[@name='ResponseParser']"
	[Register ("com/cybetor/sdk/internal/communication/ResponseParser", "", "Com.Cybetor.Sdk.Internal.Communication.IResponseParserInvoker")]
	public partial interface IResponseParser : IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.cybetor.sdk.internal.communication']/interface[@name='ResponseParser']/method[@name='parse' and count(parameter)=1 and parameter[1][@type='java.net.HttpURLConnection']]"
		[Register ("parse", "(Ljava/net/HttpURLConnection;)Ljava/lang/Object;", "GetParse_Ljava_net_HttpURLConnection_Handler:Com.Cybetor.Sdk.Internal.Communication.IResponseParserInvoker, AlraRen.Cybetor.Android")]
		global::Java.Lang.Object Parse (global::Java.Net.HttpURLConnection p0);

	}
}
