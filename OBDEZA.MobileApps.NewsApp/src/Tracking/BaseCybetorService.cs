/*
 * Base for a tracking partner that handles views and ignores events. TrackView takes the data
 * layer's CybetorExtraParameters string, parses it into key/value pairs and hands the app
 * identifier and those pairs to the derived class's abstract TrackView overload.
 * PrepareExtraParameter does the parsing: CleanupExtraParameters strips the bracket and quote
 * wrapping, a free=null token is swapped for the current channel, and ConvertTokensToDictionary
 * splits the tokens into a dictionary.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using OBDEZA.MobileApps.Components.Tracking.Data.App;
using OBDEZA.MobileApps.Components.Tracking.Data.Content;
using OBDEZA.MobileApps.Components.Tracking.Partners;

namespace OBDEZA.MobileApps.NewsApp.Tracking
{
    public abstract class BaseCybetorService : TrackingPartner
    {
        public override bool HandleTrackEvent => false;
        public override bool HandleTrackView => true;

        protected const string CybetorHost = "https://gabe.hit.cybetor.pl";

        /// <summary>
        /// These keys are used for configuration lookups, and AppIdentifier is also the key passed
        /// to the base constructor.
        /// </summary>
        public struct ConfigurationProperty
        {
            public const string AppIdentifier = "AppIdentifier";
            public const string Section = "Section";
        }

        protected BaseCybetorService(ITrackingPartnerConfiguration configuration)
          : base(configuration, ConfigurationProperty.AppIdentifier)
        {
        }

        public override Task TrackEvent(IDataLayer dataLayer, ISessionInfo sessionInfo, INavigationInfo navigationInfo, object obj)
        {
            return Task.CompletedTask;
        }

        /// <summary>
        /// Nothing is sent unless the data layer has Cybetor parameters and configuration is loaded,
        /// so the default string in PrepareExtraParameter is never used from here.
        /// </summary>
        public override Task TrackView(IDataLayer dataLayer, ISessionInfo sessionInfo, INavigationInfo navigationInfo, object obj)
        {
            if (!string.IsNullOrEmpty(dataLayer?.CybetorExtraParameters) && Configuration != null)
            {
                string appIdentifier = Configuration[ConfigurationProperty.AppIdentifier];
                Dictionary<string, string> extraParams = PrepareExtraParameter(dataLayer.CybetorExtraParameters, navigationInfo);

                return TrackView(appIdentifier, extraParams);
            }
            else
            {
                return Task.CompletedTask;
            }
        }

        public abstract Task TrackView(string appIdentifier, Dictionary<string, string> extraParams);

        private Dictionary<string, string> PrepareExtraParameter(string extraParameters, INavigationInfo navigationInfo)
        {
            if (string.IsNullOrEmpty(extraParameters))
            {
                extraParameters = "['lan=NL', 'key=', 'subs=" + Configuration[ConfigurationProperty.Section] + "', 'free=']";
            }

            var list = CleanupExtraParameters(extraParameters).Split(',').ToList();

            // Only an exact free=null token is replaced, and the new token goes to the end of the
            // list. Example: channel "Sport" gives free=sport. A null navigationInfo
            // short-circuits the whole chain to null, giving free= with an empty value.
            if (list.Contains("free=null"))
            {
                list.Remove("free=null");
                list.Add("free=" + navigationInfo?.Channel.ToLower());
            }

            return ConvertTokensToDictionary(list);
        }

        private string CleanupExtraParameters(string extraParameters)
        {
            // Drops the first two and last two characters, then removes all quotes and spaces.
            // Example: ['lan=NL', 'free=null'] becomes lan=NL,free=null. Input shorter than four
            // characters makes Substring throw.
            return extraParameters.Substring(2, extraParameters.Length - 4)
                                  .Replace("'", "")
                                  .Replace(" ", "");
        }

        private Dictionary<string, string> ConvertTokensToDictionary(List<string> tokens)
        {
            var dictionary = new Dictionary<string, string>();
            foreach (var token in tokens)
            {
                var keyValue = token.Split('=');
                var key = keyValue[0];
                var value = "";
                // A token without = gets an empty value. With several = signs only the text
                // between the first and second is kept, so a=b=c maps a to b.
                if (keyValue.Length > 1)
                {
                    value = keyValue[1];
                }

                // Dictionary.Add throws ArgumentException if the same key appears twice in the
                // parameter string.
                dictionary.Add(key, value);
            }

            return dictionary;
        }
    }
}
