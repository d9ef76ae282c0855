/*
 * Response shapes for an authentication call: result with account details, returned cookies and
 * error list. The property names are kept in lowercase and snake case as they stand, so a
 * serializer that matches by name maps them directly. The `hasErrors` flag is carried separately
 * from the `errors` list.
 */
using System.Collections.Generic;

namespace OBDEZA.MobileApps.Services.Authentication.Rest
{
    public class AuthenticationResult
    {
        public Result result { get; set; }
        public CookieDetail[] cookies { get; set; }
        public List<Error> errors { get; set; }
        public string identityProvider { get; set; }
        public bool hasErrors { get; set; }
    }

    public class Result
    {
        public Accountdetail accountDetail { get; set; }
        /// <summary>
        /// Numeric lifetime paired with a token type string, both copied from the response.
        /// </summary>
        public int expires_in { get; set; }
        public string token_type { get; set; }
        public bool hasAccess { get; set; }
    }

    public class Accountdetail
    {
        public string mail { get; set; }
        public string subscriptionType { get; set; }
        public string accountType { get; set; } 
        public bool subscriptionActive { get; set; }
        public string identityHash { get; set; }
        public string orderNumber { get; set; }
        public string accountId { get; set; }
        public bool socialSharingAllowed { get; set; }
        public string firstName { get; set; }
        public string lastName { get; set; }
        public string postalCode { get; set; }
    }

    public class CookieDetail
    {
        public string name { get; set; }
        public string value { get; set; }
        public string path { get; set; }
        public string domain { get; set; }
        public int version { get; set; }
        public bool secure { get; set; }
        /// <summary>
        /// Typed as object so any JSON shape for the creation date can be accepted.
        /// </summary>
        public object creationDate { get; set; }
        public bool persistent { get; set; }
        /// <summary>
        /// Nullable, so a cookie sent without an expiry leaves it null instead of 0.
        /// </summary>
        public long? expiryDate { get; set; }
    }
}
