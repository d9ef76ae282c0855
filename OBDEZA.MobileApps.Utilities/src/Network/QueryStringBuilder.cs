/*
 * Splits a URL into base, query parameters and fragment, lets callers add or remove parameters in
 * a chain, and joins the parts back. Parameters are unescaped when read and escaped again when
 * written, so even an unchanged URL can come back altered.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBDEZA.MobileApps.Utilities.Network
{
    /// <summary>
    /// Adds and removes query string parameters of a URL. The parameters keep their order.
    /// </summary>
    public class QueryStringBuilder
    {
        private readonly string _baseUrl;
        private readonly string _fragment;
        private readonly List<KeyValuePair<string, string>> _parameters = new List<KeyValuePair<string, string>>();

        public QueryStringBuilder(string url)
        {
            url = url ?? string.Empty;
            // The fragment is cut off first, so a '?' after the '#' stays part of the fragment and
            // is not read as a query.
            var hashIndex = url.IndexOf('#');
            _fragment = hashIndex >= 0 ? url.Substring(hashIndex) : string.Empty;
            url = hashIndex >= 0 ? url.Substring(0, hashIndex) : url;

            var queryIndex = url.IndexOf('?');
            _baseUrl = queryIndex >= 0 ? url.Substring(0, queryIndex) : url;
            if (queryIndex < 0)
            {
                return;
            }

            foreach (var pair in url.Substring(queryIndex + 1).Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var equalsIndex = pair.IndexOf('=');
                var key = equalsIndex >= 0 ? pair.Substring(0, equalsIndex) : pair;
                var value = equalsIndex >= 0 ? pair.Substring(equalsIndex + 1) : string.Empty;
                // '+' turns into a space only in the value, before unescaping, so "x+y" reads as
                // "x y" while a '+' in a key stays.
                _parameters.Add(new KeyValuePair<string, string>(Uri.UnescapeDataString(key), Uri.UnescapeDataString(value.Replace('+', ' '))));
            }
        }

        /// <summary>
        /// The first value of the parameter, or null when the URL does not have it.
        /// </summary>
        public string this[string key] => _parameters.FirstOrDefault(p => p.Key == key).Value;

        public string Result => ToString();

        /// <summary>
        /// Throws UriFormatException when Result is not an absolute URL.
        /// </summary>
        public Uri Uri => new Uri(Result);

        public QueryStringBuilder Append(string key, string value)
        {
            _parameters.Add(new KeyValuePair<string, string>(key, value ?? string.Empty));
            return this;
        }

        public QueryStringBuilder Remove(string key)
        {
            _parameters.RemoveAll(p => p.Key == key);
            return this;
        }

        public override string ToString()
        {
            if (_parameters.Count == 0)
            {
                return _baseUrl + _fragment;
            }

            // A space is written as %20, so "b=x+y" read in comes back as "b=x%20y".
            var query = string.Join("&", _parameters.Select(p => Uri.EscapeDataString(p.Key) + "=" + Uri.EscapeDataString(p.Value)));
            return _baseUrl + "?" + query + _fragment;
        }
    }
}
