/*
 * Wrapper around a list of cities that also carries data-layer key/value pairs.
 */
using System.Collections.Generic;
using OBDEZA.MobileApps.Utilities.Models;
using Newtonsoft.Json;

namespace OBDEZA.MobileApps.Services.Models
{
    public class CityList : IDataLayer
    {
        public List<City> Cities { get; set; }
        /// <summary>
        /// Newtonsoft skips DataLayer, so it never comes from or goes into JSON.
        /// </summary>
        [JsonIgnore]
        public IDictionary<string, string> DataLayer { get; set; }
    }
}
