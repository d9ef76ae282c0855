/*
 * Declares the managed view of a Java configuration interface: GDPR country codes, languages,
 * purposes and vendors. When the runtime wraps a Java object of this interface that has no
 * specific managed peer, it uses the invoker type named in the Register attribute to make the
 * calls.
 */
using System.Collections.Generic;
using Android.Runtime;

namespace AlraRen.Didomi.Android.Config
{
	/// <summary>
	/// Members are getters only; the collections are converted from Java collections whenever they
	/// are read.
	/// </summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.didomi.sdk.config']/interface[@name='SDKConfiguration']"
	[Register ("io/didomi/sdk/config/SDKConfiguration", "", "AlraRen.Didomi.Android.Config.ISDKConfigurationInvoker")]
	public partial interface ISDKConfiguration : IJavaObject
	{

		/// <summary>
		/// The handler string names the callback method and the assembly-qualified invoker type
		/// where the runtime finds it when Java calls into a managed implementation.
		/// </summary>
		[Register ("getGdprCountryCodes", "()Ljava/util/Collection;", "GetGetGdprCountryCodesHandler:AlraRen.Didomi.Android.Config.ISDKConfigurationInvoker, AlraRen.Didomi.Android")]
		global::System.Collections.Generic.ICollection<string> GdprCountryCodes { get; }

		[Register ("getLanguages", "()Lio/didomi/sdk/config/SDKConfiguration$Languages;", "GetGetLanguagesHandler:AlraRen.Didomi.Android.Config.ISDKConfigurationInvoker, AlraRen.Didomi.Android")]
		SDKConfigurationLanguages Languages { get; }

		[Register ("getPurposes", "()Ljava/util/Collection;", "GetGetPurposesHandler:AlraRen.Didomi.Android.Config.ISDKConfigurationInvoker, AlraRen.Didomi.Android")]
		global::System.Collections.Generic.ICollection<Purpose> Purposes { get; }

		[Register ("getVendors", "()Ljava/util/Collection;", "GetGetVendorsHandler:AlraRen.Didomi.Android.Config.ISDKConfigurationInvoker, AlraRen.Didomi.Android")]
		global::System.Collections.Generic.ICollection<IVendor> Vendors { get; }
	}
}
