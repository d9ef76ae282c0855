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
            var query = new Uri(logonUrl);
            // The whole query is decoded before it is split, so encoded '&' or '=' inside a value
            // also split it.
            var queryString = HttpUtility.UrlDecode(query.Query).Substring(1);
            var queryParams = queryString.Split('&');

            foreach (var param in queryParams)
            {
                var paramValues = param.Split('=');
                if (paramValues[0].Equals("cookies", StringComparison.InvariantCultureIgnoreCase))
                {
                    // Only the text up to the next '=' is kept, and the last "cookies" parameter
                    // wins.
                    CookieJson = paramValues[1];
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
