using System;
using Android.Runtime;

namespace Com.Cybetor.Sdk.Adocean {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.cybetor.sdk.adocean']/interface[@name='AdStateListener']"
	[Register ("com/cybetor/sdk/adocean/AdStateListener", "", "Com.Cybetor.Sdk.Adocean.IAdStateListenerInvoker")]
	public partial interface IAdStateListener : IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.cybetor.sdk.adocean']/interface[@name='AdStateListener']/method[@name='onAdClosed' and count(parameter)=0]"
		[Register ("onAdClosed", "()V", "GetOnAdClosedHandler:Com.Cybetor.Sdk.Adocean.IAdStateListenerInvoker, AlraRen.Cybetor.Android")]
		void OnAdClosed ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.cybetor.sdk.adocean']/interface[@name='AdStateListener']/method[@name='onAdReady' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("onAdReady", "(Z)V", "GetOnAdReady_ZHandler:Com.Cybetor.Sdk.Adocean.IAdStateListenerInvoker, AlraRen.Cybetor.Android")]
		void OnAdReady (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.cybetor.sdk.adocean']/interface[@name='AdStateListener']/method[@name='onFail' and count(parameter)=1 and parameter[1][@type='java.lang.Throwable']]"
		[Register ("onFail", "(Ljava/lang/Throwable;)V", "GetOnFail_Ljava_lang_Throwable_Handler:Com.Cybetor.Sdk.Adocean.IAdStateListenerInvoker, AlraRen.Cybetor.Android")]
		void OnFail (Java.Lang.Throwable p0);

	}
}
