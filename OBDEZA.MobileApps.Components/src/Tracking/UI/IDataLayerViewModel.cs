/*
 * Exposes the data layer dictionary that a view model supplies for tracking.
 */
using System.Collections.Generic;

namespace OBDEZA.MobileApps.Components.Tracking.UI
{
    public interface IDataLayerViewModel
    {
        IDictionary<string, string> DataLayer { get; }
    }
}
