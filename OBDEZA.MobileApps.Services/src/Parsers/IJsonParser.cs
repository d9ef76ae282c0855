/*
 * Wraps Newtonsoft.Json: it parses text into a given type with optional serializer settings or a
 * custom creation converter, and serializes objects back to text.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace OBDEZA.MobileApps.Services.Parsers
{
    public interface IJsonParser
    {
        TJsonObject ParseJson<TJsonObject>(string json, JsonSerializerSettings settings = null);

        TJsonObject ParseJson<TJsonObject>(string json, CustomCreationConverter<TJsonObject> converter);

        string SerializeObject<TJsonObject>(TJsonObject obj, JsonSerializerSettings settings = null);
    }
}
