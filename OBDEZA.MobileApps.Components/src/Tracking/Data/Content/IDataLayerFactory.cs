/*
 * Builds IDataLayer objects from a raw dictionary and holds the current user account;
 * TripleAAuthenticationController sets or clears Account when login state changes.
 */
using OBDEZA.MobileApps.Services.Authentication;
using System.Collections.Generic;

namespace OBDEZA.MobileApps.Components.Tracking.Data.Content
{
    public interface IDataLayerFactory
    {
        UserAccount Account { get; set; }
        IDataLayer CreateDataLayer(IDictionary<string, string> dataLayer);
    }
}
