/*
 * Data for one city: name, URL, zip code, section GUID and a base color as hex text.
 */
using System;
using OBDEZA.MobileApps.Utilities;

namespace OBDEZA.MobileApps.Services.Models
{
    public class City
    {
        public string Name { get; set; }
        public string Url { get; set; }
        public string Zipcode { get; set; }
        public Guid SectionId { get; set; }
        public string BaseColorInHex { get; set; }

    }
}
