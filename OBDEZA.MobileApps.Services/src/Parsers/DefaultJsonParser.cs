/*
 * Wraps Newtonsoft JSON conversion so that parsing never throws. Null or empty input and any
 * deserialization error both return default(TJsonObject), with errors logged. Serialization has no
 * such guard.
 */
using System;
using OBDEZA.MobileApps.Utilities.Diagnostics;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace OBDEZA.MobileApps.Services.Parsers
{
    public class DefaultJsonParser : IJsonParser
    {
        public TJsonObject ParseJson<TJsonObject>(string json, JsonSerializerSettings settings = null)
        {
            try
            {
                if (string.IsNullOrEmpty(json))
                {
                    return default(TJsonObject);
                }

                var serializerSettings = settings ?? new JsonSerializerSettings();
                // When settings are passed, this writes into the caller's own object, so that
                // object keeps ignoring null values afterwards.
                serializerSettings.NullValueHandling = NullValueHandling.Ignore;
                return JsonConvert.DeserializeObject<TJsonObject>(json, serializerSettings);

            }
            catch (Exception ex)
            {
                Logger.Error("Error deserializing json", ex);
                return default(TJsonObject);
            }
        }

        /// <summary>
        /// The converter decides which instance is created; null-value handling stays at the
        /// library default here.
        /// </summary>
        public TJsonObject ParseJson<TJsonObject>(string json, CustomCreationConverter<TJsonObject> converter)
        {
            try
            {
                if (string.IsNullOrEmpty(json))
                {
                    return default(TJsonObject);
                }

                return JsonConvert.DeserializeObject<TJsonObject>(json, converter);
            }
            catch (Exception ex)
            {
                Logger.Error("Error deserializing json", ex);
                return default(TJsonObject);
            }
        }

        public string SerializeObject<TJsonObject>(TJsonObject obj, JsonSerializerSettings settings = null)
        {
            // Settings are passed straight through and exceptions reach the caller.
            return JsonConvert.SerializeObject(obj, settings);
        }
    }
}
