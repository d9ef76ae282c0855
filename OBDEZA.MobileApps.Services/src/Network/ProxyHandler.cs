/*
 * Implements IWebProxy with one fixed proxy URI: every destination gets that URI and IsBypassed is
 * always false, so no host skips the proxy. Credentials is only stored here for the HTTP stack to
 * read.
 */
using System;
using System.Net;

namespace OBDEZA.MobileApps.Services.Network
{
    internal class ProxyHandler : IWebProxy
    {
        private readonly Uri _proxyUri;

        public ProxyHandler(Uri proxyUri)
        {
            _proxyUri = proxyUri;
        }

        public ICredentials Credentials { get; set; }

        public Uri GetProxy(Uri destination)
        {
            return _proxyUri;
        }

        public bool IsBypassed(Uri destination)
        {
            return false;
        }
    }
}
