using System.Collections.Generic;

namespace OBDEZA.MobileApps.Utilities.Models
{
    /// <summary>
    /// Objects want to provide data to the GTM environment should implement this interface.
    /// It will be in charge of providing whatever data they want.
    /// </summary>
    public interface IDataLayer
    {
        /// <summary>
        /// Should hold a whole set of key-value pairs reflecting the data for an analytics tool like GTM or any other I.E. Google Analytics
        /// </summary>
        /// <value>The data layer.</value>
        IDictionary<string, string> DataLayer { get; set; }
    }
}
