/*
 * Represents a signed-in account as a set of string properties plus a cookie container. One
 * constructor reads the properties from a string dictionary, and `ToDictionary` writes them back
 * under the same keys, so the two form a round trip. In that round trip blank values are dropped
 * and the booleans travel as "True" or "False". The cookie helpers find the cookie whose name
 * contains "ssotoken", expire every cookie except those whose names contain "session-jwt", and
 * dump the domain's cookies for debugging.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using OBDEZA.MobileApps.Utilities;
using OBDEZA.MobileApps.Utilities.Diagnostics;

namespace OBDEZA.MobileApps.Services.Authentication
{
    public class UserAccount
    {
        public UserAccount()
        { }

        /// <summary>
        /// The properties dictionary must be non-null; missing keys leave fields null.
        /// </summary>
        public UserAccount(string username, CookieContainer cookies, Dictionary<string, string> properties)
        {
            Username = username;
            Cookies = cookies;

            properties.TryGetValue(EmailKey, out var email);
            properties.TryGetValue(AccountIdKey, out var accountId);
            properties.TryGetValue(FirstNameKey, out var firstName);
            properties.TryGetValue(LastNameKey, out var lastName);
            properties.TryGetValue(PostalCodeKey, out var postcode);
            properties.TryGetValue(IdentityHashKey, out var identityHash);
            properties.TryGetValue(AccountStateKey, out var accountState);
            properties.TryGetValue(HasPreviewRightKey, out var hasPreview);
            properties.TryGetValue(HasAccessKey, out var hasAccess);
            properties.TryGetValue(SubscriptionTypeKey, out var subscriptionType);
            properties.TryGetValue(SubscriptionStatusKey, out var subscriptionStatus);
            properties.TryGetValue(AccountTypeKey, out var accountType);

            Email = email;
            IdentityHash = identityHash;
            AccountId = accountId;
            FirstName = firstName;
            LastName = lastName;
            ZipCode = postcode;
            AccountState = accountState;
            // Convert.ToBoolean returns false for a missing (null) value and accepts "True" or
            // "true"; any other text throws FormatException.
            HasPreviewRight = System.Convert.ToBoolean(hasPreview);
            HasAccess = System.Convert.ToBoolean(hasAccess);
            SubscriptionType = subscriptionType;
            SubscriptionStatus = subscriptionStatus;
            AccountType = accountType;
        }
        /// <summary>
        /// Public, unlike the other keys, so code outside the class can refer to the subscription
        /// status entry by name.
        /// </summary>
        public const string SubscriptionStatusKey = "subscriptionStatus";
        private const string EmailKey = "email";
        private const string AccountIdKey = "accountId";
        private const string FirstNameKey = "firstName";
        private const string LastNameKey = "lastName";
        private const string PostalCodeKey = "postalCode";
        private const string IdentityHashKey = "identityHash";
        private const string AccountStateKey = "accountState";
        private const string SubscriptionTypeKey = "subscriptionType";
        private const string AccountTypeKey = "accountType";
        private const string HasPreviewRightKey = "hasPreview";
        private const string HasAccessKey = "hasAccess";


        public string Username { get; set; }
        public CookieContainer Cookies { get; set; }
        public string IdentityHash { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string ZipCode { get; set; }
        public string AccountState { get; set; }
        public string AccountId { get; set; }
        public string Email { get; set; }
        public string SubscriptionType { get; set; }
        public string SubscriptionStatus { get; set; }
        public string AccountType { get; set; }
        /// <summary>
        /// Joins the names with a space, so two null names give " ".
        /// </summary>
        public string FullName => $"{FirstName} {LastName}";

        public bool HasPreviewRight { get; set; }
        public bool HasAccess { get; set; }

        /// <summary>
        /// Creates the container on first use; domain must be an absolute URI or the Uri
        /// constructor throws.
        /// </summary>
        public Cookie AddCookie(string name, string value, string path, string domain)
        {
            if (Cookies == null)
            {
                Cookies = new CookieContainer();
            }

            var cookie = new Cookie(name, value, path);
            Cookies.Add(new System.Uri(domain), cookie);
            return cookie;
        }

        /// <summary>
        /// Returns the first cookie for the domain whose name contains "ssotoken" in any case, for
        /// example "SSOToken_x", or null. A blank domain is logged and gives null; Cookies itself
        /// must be non-null.
        /// </summary>
        public Cookie GetSsoCookie(string domainUrl)
        {
            if (string.IsNullOrEmpty(domainUrl))
            {
                Logger.Warning("Unable to GetSsoCookie due to empty domainURL.");
                return null;
            }

            var ssoCookies = Cookies.GetCookies(new System.Uri(domainUrl));
            if (ssoCookies.Count == 0)
            {
                return null;
            }

            foreach (Cookie innerCookie in ssoCookies)
            {
                if (innerCookie.Name.Contains("ssotoken", StringComparison.CurrentCultureIgnoreCase))
                {
                    return innerCookie;
                }
            }

            return null;
        }

        /// <summary>
        /// Flags every cookie for the domain as expired except those whose name contains
        /// "session-jwt" in any case.
        /// </summary>
        public void ClearNonPersistentCookies(string domainUrl)
        {
            foreach (var nonPersistentCookie in Cookies.ToList(domainUrl))
            {
                if (!nonPersistentCookie.Name.Contains("session-jwt", StringComparison.InvariantCultureIgnoreCase))
                {
                    nonPersistentCookie.Expired = true;
                }
            }
        }

        /// <summary>
        /// Blank values are skipped, so reading this back through the constructor leaves those
        /// fields null. The booleans are always present as "True" or "False", which
        /// Convert.ToBoolean reads back.
        /// </summary>
        public IDictionary<string, string> ToDictionary()
        {
            var dict = new Dictionary<string, string>();
            AddElement(dict, EmailKey, Email);
            AddElement(dict, AccountIdKey, AccountId);
            AddElement(dict, AccountStateKey, AccountState);
            AddElement(dict, LastNameKey, LastName);
            AddElement(dict, FirstNameKey, FirstName);
            AddElement(dict, PostalCodeKey, ZipCode);
            AddElement(dict, IdentityHashKey, IdentityHash);
            AddElement(dict, SubscriptionTypeKey, SubscriptionType);
            AddElement(dict, SubscriptionStatusKey, SubscriptionStatus);
            AddElement(dict, HasPreviewRightKey, HasPreviewRight.ToString());
            AddElement(dict, HasAccessKey, HasAccess.ToString());
            AddElement(dict, AccountTypeKey, AccountType);
            return dict;
        }

        /// <summary>
        /// Starts from the account properties as objects and adds each of the domain's cookies;
        /// with no container, only the properties are returned.
        /// </summary>
        public Dictionary<string, object> DebugInformation(string domainUrl)
        {
            var debugInfo = ToDictionary().ToDictionary(k => k.Key, v => (object)v.Value);

            if (Cookies != null)
            {
                var cookiesForDomain = Cookies.GetCookies(new System.Uri(domainUrl));
                foreach (Cookie cookie in cookiesForDomain)
                {
                    cookie.AddToDictionary(debugInfo);
                }
            }

            return debugInfo;
        }

        /// <summary>
        /// Sealed and limited to Email, AccountId and HasAccess, so logging an account does not
        /// print names or cookies.
        /// </summary>
        public sealed override string ToString()
        {
            var sb = new StringBuilder();

            sb.AppendLine("Email : " + Email);
            sb.AppendLine("AccountId : " + AccountId);
            sb.AppendLine($"HasAccess : {HasAccess}");

            return sb.ToString();
        }

        /// <summary>
        /// Null, empty or whitespace values add no key, which also avoids storing blanks.
        /// </summary>
        private void AddElement(IDictionary<string, string> dict, string key, string value)
        {
            if (!string.IsNullOrWhiteSpace(value))
            {
                dict.Add(key, value);
            }
        }
    }
}
