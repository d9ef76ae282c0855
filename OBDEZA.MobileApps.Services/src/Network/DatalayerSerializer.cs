/*
 * Copies the "DataLayer" object of a JSON response into a model's DataLayer dictionary, only when
 * the model implements IDataLayer; other models are left untouched.
 */
using OBDEZA.MobileApps.Utilities.Models;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using System.Linq;

namespace OBDEZA.MobileApps.Services.Network
{
	public class DatalayerSerializer<TModel> : IDatalayerSerializer<TModel>
	{
		public void ApplyDataLayer(TModel model, string json)
		{
			var dataLayerModel = model as IDataLayer;
			if (dataLayerModel != null)
			{
				dataLayerModel.DataLayer = DeserializeDataLayer(json);
			}
		}

		private IDictionary<string, string> DeserializeDataLayer(string json)
		{
			JObject jsonObj = JObject.Parse(json);
			// A missing key yields null, while an explicit JSON null under the key yields an empty
			// dictionary.
			if (!jsonObj.TryGetValue("DataLayer", out var datalayer))
				return null;

			var dictionary = new Dictionary<string, string>();
			if (datalayer != null && datalayer.Type != JTokenType.Null)
			{
				// A DataLayer value that is neither null nor an object makes this cast throw.
				JObject datalayerObject = (JObject)datalayer;
				foreach (var property in datalayerObject.Properties())
				{
					var key = property.Name;
					string val = null;
					if (property.Value.Type == JTokenType.Array)
					{
						// Arrays are flattened to comma-joined text, e.g. ["a","b"] becomes "a,b";
						// other values use their token text.
						val = GetValueFromJsonArray(property);
					}
					else
					{
						val = property.Value.ToString();
					}
					dictionary.Add(key, val);
				}
			}

			return dictionary;
		}

		private string GetValueFromJsonArray(JProperty jsonArray)
		{
			var list = new List<string>();
			foreach (var child in jsonArray.Value.Children())
			{
				list.Add(child.Value<JToken>().ToString());
			}
			return string.Join(",", list.ToArray());
		}
	}
}
