/*
 * Tracking-partner configuration whose four values are all stored as empty strings at
 * construction; each property reads its value back from Data under a key equal to its own name, so
 * the keys passed to SetValue must match the property names.
 */
using OBDEZA.MobileApps.Components.Tracking.Partners;
using OBDEZA.MobileApps.Utilities.Configuration;

namespace OBDEZA.MobileApps.NewsApp.Configs
{
    public class NOBOConfig : TrackingPartnerConfiguration
    {
        public NOBOConfig()
        {
            SetValue("C2Value", string.Empty);
            SetValue("Secret", string.Empty);
            SetValue("Domain", string.Empty);
            SetValue("MediaBrand", string.Empty);
        }

        public string C2Value => Data[nameof(C2Value)];

        public string Secret => Data[nameof(Secret)];

        public string Domain => Data[nameof(Domain)];

        public string MediaBrand => Data[nameof(MediaBrand)];
    }
}
