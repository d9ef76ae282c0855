/*
 * Response shapes for an authorization call: an error list of key and detail pairs, a result
 * holding the access flag, and advice reduced to a single key.
 */
using System.Collections.Generic;

namespace OBDEZA.MobileApps.Services.Authentication.Rest
{
    public class AuthorizeResult
    {
        public List<Error> errors { get; set; }
        public AuthorizeResultDetail result { get; set; }
        public bool hasErrors { get; set; }
        public string identityProvider { get; set; }
    }

    public class Error
    {
        public string key { get; set; }
        public string detail { get; set; }
    }

    public class AuthorizeResultDetail
    {
        public bool hasAccess { get; set; }
        public Advice advice { get; set; }
    }

    public class Advice
    {
        public string key { get; set; }
    }
}
