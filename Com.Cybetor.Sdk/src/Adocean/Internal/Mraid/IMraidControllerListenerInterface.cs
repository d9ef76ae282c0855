using System;
using Android.Runtime;

namespace Com.Cybetor.Sdk.Adocean.Internal.Mraid {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.cybetor.sdk.adocean.internal.mraid']/interface[@name='MraidControllerListenerInterface']"
	[Register ("com/cybetor/sdk/adocean/internal/mraid/MraidControllerListenerInterface", "", "Com.Cybetor.Sdk.Adocean.Internal.Mraid.IMraidControllerListenerInterfaceInvoker")]
	public partial interface IMraidControllerListenerInterface : IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.cybetor.sdk.adocean.internal.mraid']/interface[@name='MraidControllerListenerInterface']/method[@name='onClosed' and count(parameter)=0]"
		[Register ("onClosed", "()V", "GetOnClosedHandler:Com.Cybetor.Sdk.Adocean.Internal.Mraid.IMraidControllerListenerInterfaceInvoker, AlraRen.Cybetor.Android")]
		void OnClosed ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.cybetor.sdk.adocean.internal.mraid']/interface[@name='MraidControllerListenerInterface']/method[@name='onLoaded' and count(parameter)=0]"
		[Register ("onLoaded", "()V", "GetOnLoadedHandler:Com.Cybetor.Sdk.Adocean.Internal.Mraid.IMraidControllerListenerInterfaceInvoker, AlraRen.Cybetor.Android")]
		void OnLoaded ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.cybetor.sdk.adocean.internal.mraid']/interface[@name='MraidControllerListenerInterface']/method[@name='setIsAdVisible' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setIsAdVisible", "(Z)V", "GetSetIsAdVisible_ZHandler:Com.Cybetor.Sdk.Adocean.Internal.Mraid.IMraidControllerListenerInterfaceInvoker, AlraRen.Cybetor.Android")]
		void SetIsAdVisible (bool p0);

	}
}
