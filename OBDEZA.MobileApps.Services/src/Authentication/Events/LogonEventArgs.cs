using System;
using System.Web;

namespace OBDEZA.MobileApps.Services.Authentication.Events
{
    public class LogonEventArgs : EventArgs
    {
        /// <summary>
        /// The logon url needs a query string; without one, Substring(1) throws.
        /// </summary>
        public LogonEventArgs(string logonUrl)
        {
            var logonUri = new Uri(logonUrl);
            // The query is split before each part is decoded, so encoded '&' or '=' inside a value
            // stay in it.
            var queryString = logonUri.Query.Substring(1);
            var queryParams = queryString.Split('&');

            foreach (var param in queryParams)
            {
                var paramValues = param.Split(new[] { '=' }, 2);
                if (HttpUtility.UrlDecode(paramValues[0]).Equals("cookies", StringComparison.InvariantCultureIgnoreCase))
                {
                    // The whole text after the first '=' is kept, and the last "cookies" parameter
                    // wins.
                    CookieJson = HttpUtility.UrlDecode(paramValues[1]);
                }
            }
        }

        /// <summary>
        /// Gets or sets the cookie json.
        /// </summary>
        /// <value>
        /// The cookie json.
        /// </value>
        public string CookieJson { get; set; }

    }
}
