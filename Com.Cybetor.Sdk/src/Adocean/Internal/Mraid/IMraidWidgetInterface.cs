using System;
using Android.Runtime;

namespace Com.Cybetor.Sdk.Adocean.Internal.Mraid {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.cybetor.sdk.adocean.internal.mraid']/interface[@name='MraidWidgetInterface']"
	[Register ("com/cybetor/sdk/adocean/internal/mraid/MraidWidgetInterface", "", "Com.Cybetor.Sdk.Adocean.Internal.Mraid.IMraidWidgetInterfaceInvoker")]
	public partial interface IMraidWidgetInterface : IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.cybetor.sdk.adocean.internal.mraid']/interface[@name='MraidWidgetInterface']/method[@name='closeWidget' and count(parameter)=0]"
		[Register ("closeWidget", "()V", "GetCloseWidgetHandler:Com.Cybetor.Sdk.Adocean.Internal.Mraid.IMraidWidgetInterfaceInvoker, AlraRen.Cybetor.Android")]
		void CloseWidget ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.cybetor.sdk.adocean.internal.mraid']/interface[@name='MraidWidgetInterface']/method[@name='openUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("openUrl", "(Ljava/lang/String;)V", "GetOpenUrl_Ljava_lang_String_Handler:Com.Cybetor.Sdk.Adocean.Internal.Mraid.IMraidWidgetInterfaceInvoker, AlraRen.Cybetor.Android")]
		void OpenUrl (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.cybetor.sdk.adocean.internal.mraid']/interface[@name='MraidWidgetInterface']/method[@name='setOrientationProperties' and count(parameter)=1 and parameter[1][@type='com.cybetor.sdk.adocean.internal.mraid.MraidController.OrientationProperties']]"
		[Register ("setOrientationProperties", "(Lcom/cybetor/sdk/adocean/internal/mraid/MraidController$OrientationProperties;)V", "GetSetOrientationProperties_Lcom_cybetor_sdk_adocean_internal_mraid_MraidController_OrientationProperties_Handler:Com.Cybetor.Sdk.Adocean.Internal.Mraid.IMraidWidgetInterfaceInvoker, AlraRen.Cybetor.Android")]
		void SetOrientationProperties (global::Com.Cybetor.Sdk.Adocean.Internal.Mraid.MraidController.OrientationProperties p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.cybetor.sdk.adocean.internal.mraid']/interface[@name='MraidWidgetInterface']/method[@name='useCustomClose' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("useCustomClose", "(Z)V", "GetUseCustomClose_ZHandler:Com.Cybetor.Sdk.Adocean.Internal.Mraid.IMraidWidgetInterfaceInvoker, AlraRen.Cybetor.Android")]
		void UseCustomClose (bool p0);

	}
}
