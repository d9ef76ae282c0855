/*
 * Wraps an IRest so callers get TModel values instead of raw JSON text. Each request sends
 * application/json, and the returned body goes through one parsing routine: a blank body yields
 * default(TModel), a string TModel gets the raw text, and anything else goes through the
 * overridable Parse. Invalid casts and Json.NET reader or serialization errors become
 * InvalidJsonException with the URL, body and target type name. Only the two GET methods also pass
 * the parsed model and the raw body to DatalayerSerializer.
 */
using System;
using System.Threading.Tasks;
using OBDEZA.MobileApps.Services.Parsers;
using OBDEZA.MobileApps.Utilities.Diagnostics;
using OBDEZA.MobileApps.Utilities.Exceptions;
using Newtonsoft.Json;

namespace OBDEZA.MobileApps.Services.Network
{
    public class JsonRestService<TModel> : IRestService<TModel>
    {
        protected IRest RestService { get; }
        protected IJsonParser JsonParser { get; }

        public JsonRestService(IRest restService, IJsonParser jsonParser)
        {
            RestService = restService;
            JsonParser = jsonParser;
        }

        /// <summary>
        /// Goes through IRest.GetWithRetry; the authenticated flag is forwarded unchanged, and
        /// ApplyDataLayer is called even when a blank body parsed to default.
        /// </summary>
        public async Task<TModel> Get(string requestUrl, bool authenticated = false)
        {
            Logger.Trace($"Get Request: {requestUrl}");

            var response = await RestService.GetWithRetry(requestUrl, authenticated, "application/json").ConfigureAwait(false);
            TModel viewModel = PerformResponseJsonParsing(requestUrl, response);

            //Handle Datalayer response
            var dataLayerSerializer = new DatalayerSerializer<TModel>();
            dataLayerSerializer.ApplyDataLayer(viewModel, response);

            return viewModel;
        }

        /// <summary>
        /// Same steps as Get, but through the single-attempt IRest.GetWithoutRetry.
        /// </summary>
        public async Task<TModel> GetWithoutRetry(string requestUrl, bool authenticated = false)
        {
            Logger.Trace($"Get Request: {requestUrl}");

            var response = await RestService.GetWithoutRetry(requestUrl, authenticated, "application/json").ConfigureAwait(false);
            TModel viewModel = PerformResponseJsonParsing(requestUrl, response);

            //Handle Datalayer response
            var dataLayerSerializer = new DatalayerSerializer<TModel>();
            dataLayerSerializer.ApplyDataLayer(viewModel, response);

            return viewModel;
        }


        /// <summary>
        /// Sends the model as the POST body with no extra headers; unlike the GET methods, no data
        /// layer is applied to the result.
        /// </summary>
        public async Task<TModel> Post<TInputModel>(string requestUrl, TInputModel model, bool authenticated)
        {
            Logger.Trace($"Post Request: {requestUrl}");

            var response = await RestService.SendAsync(requestUrl, System.Net.Http.HttpMethod.Post, model, authenticated, null, "application/json").ConfigureAwait(false);
            return PerformResponseJsonParsing(requestUrl, response);
        }

        /// <summary>
        /// Takes a prepared request so the caller can set its own headers; its RequestUri is the
        /// URL reported if parsing fails.
        /// </summary>
        public async Task<TModel> Post<TInputModel>(System.Net.Http.HttpRequestMessage request, TInputModel model, bool authenticated)
        {
            Logger.Trace($"Post Request: {request.RequestUri}");

            var response = await RestService.SendAsync(request, System.Net.Http.HttpMethod.Post, model, authenticated, "application/json").ConfigureAwait(false);
            return PerformResponseJsonParsing(request.RequestUri.ToString(), response);
        }

        /// <summary>
        /// Retries come from IRest.SendAsyncWithRetry; parsing runs once, on the final response.
        /// </summary>
        public async Task<TModel> PostWithRetry<TInputModel>(string requestUrl, TInputModel model, bool authenticated)
        {
            Logger.Trace($"Post Request: {requestUrl}");

            var response = await RestService.SendAsyncWithRetry(requestUrl, System.Net.Http.HttpMethod.Post, model, authenticated, null, "application/json").ConfigureAwait(false);
            return PerformResponseJsonParsing(requestUrl, response);
        }


        /// <summary>
        /// The model is serialized as the DELETE request's body, the same way POST sends it.
        /// </summary>
        public async Task<TModel> Delete<TInputModel>(string requestUrl, TInputModel model, bool authenticated)
        {
            Logger.Trace($"Delete Request: {requestUrl}");

            var response = await RestService.SendAsync(requestUrl, System.Net.Http.HttpMethod.Delete, model, authenticated, null, "application/json").ConfigureAwait(false);
            return PerformResponseJsonParsing(requestUrl, response);
        }

        /// <summary>
        /// Examples: a body of "   " returns default (null for reference types); with TModel
        /// string, "{\"a\":1}" comes back unchanged and is never parsed.
        /// </summary>
        private TModel PerformResponseJsonParsing(string requestUrl, string jsonResponse)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(jsonResponse))
                {
                    return default(TModel);
                }

                if (typeof(TModel) == typeof(string))
                {
                    // The cast goes through object because C# has no direct conversion from string
                    // to an open type parameter.
                    return (TModel)(object)jsonResponse;
                }

                return Parse(jsonResponse);
            }
            catch (InvalidCastException ex)
            {
                // Only these three exception types are turned into InvalidJsonException; any other
                // exception from Parse propagates as it is.
                throw new InvalidJsonException(requestUrl, jsonResponse, typeof(TModel).ToString());
            }
            catch (JsonReaderException ex)
            {
                throw new InvalidJsonException(requestUrl, jsonResponse, typeof(TModel).ToString());
            }
            catch (JsonSerializationException ex)
            {
                throw new InvalidJsonException(requestUrl, jsonResponse, typeof(TModel).ToString());
            }
        }

        /// <summary>
        /// Virtual so a subclass can replace deserialization; the default hands the text to
        /// IJsonParser.
        /// </summary>
        protected virtual TModel Parse(string jsonResponse)
        {
            return JsonParser.ParseJson<TModel>(jsonResponse);
        }
    }
}
