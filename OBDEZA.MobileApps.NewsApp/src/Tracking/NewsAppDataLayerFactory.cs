/*
 * Supplies the news app's data layer factory, which forwards its four constructor dependencies to
 * DataLayerFactory unchanged and adds no behavior of its own.
 */
using OBDEZA.MobileApps.Components.Tracking.Data.Content;
using OBDEZA.MobileApps.Services.Authentication;
using OBDEZA.MobileApps.Utilities;
using OBDEZA.MobileApps.Utilities.Configuration;
using System.Collections.Generic;

namespace OBDEZA.MobileApps.NewsApp.Tracking
{
	public class NewsAppDataLayerFactory : DataLayerFactory
	{
		public NewsAppDataLayerFactory(IDeviceInformation deviceInformation,
		                               IAuthenticationService authenticationService,
		                               IBrandConfig brandconfig,
		                               IAuthenticationConfiguration authenticationConfiguration)
			: base(deviceInformation, authenticationService, brandconfig, authenticationConfiguration)
		{
		}

		/// <summary>
		/// The override only calls the base method, so the dictionary gets exactly the handling
		/// DataLayerFactory gives it.
		/// </summary>
		public override IDataLayer CreateDataLayer(IDictionary<string, string> dataLayer)
		{
			return base.CreateDataLayer(dataLayer);
		}
	}
}
