/*
 * Stores the signed-in UserAccount as one JSON string under a fixed settings key and reads it
 * back. A custom converter writes any CookieContainer in the account as a plain list of cookies
 * and rebuilds it on read. Saving null removes the stored account.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using OBDEZA.MobileApps.Components.Settings;
using OBDEZA.MobileApps.Services.Authentication;
using OBDEZA.MobileApps.Services.Parsers;
using Newtonsoft.Json;

namespace OBDEZA.MobileApps.NewsApp.Android.Helpers
{
    /// <summary>
    /// Keeps the signed-in account, its cookies included, as JSON in the app's settings.
    /// </summary>
    public class AccountRepository : IAccountRepository
    {
        private const string AccountKey = "MARLIN_USER_ACCOUNT";

        /// <summary>
        /// Save and GetUserAccount share these settings, so both directions use the same cookie
        /// converter.
        /// </summary>
        private static readonly JsonSerializerSettings SerializerSettings = new JsonSerializerSettings
        {
            Converters = { new CookieContainerConverter() }
        };

        private readonly ISettingsStorage _settingsStorage;
        private readonly IJsonParser _jsonParser;

        public AccountRepository(ISettingsStorage settingsStorage, IJsonParser jsonParser)
        {
            _settingsStorage = settingsStorage;
            _jsonParser = jsonParser;
        }

        public void DeleteAccount()
        {
            _settingsStorage.Remove(AccountKey);
        }

        public void Save(UserAccount userAccount)
        {
            if (userAccount == null)
            {
                DeleteAccount();
                return;
            }

            _settingsStorage.AddOrUpdate(AccountKey, _jsonParser.SerializeObject(userAccount, SerializerSettings));
        }

        public UserAccount GetUserAccount()
        {
            var json = _settingsStorage.Get(AccountKey, null);
            // A missing or empty entry means there is no account and gives null without parsing.
            return string.IsNullOrEmpty(json) ? null : _jsonParser.ParseJson<UserAccount>(json, SerializerSettings);
        }

        /// <summary>
        /// Writes a cookie container as the list of its cookies and reads it back.
        /// </summary>
        private class CookieContainerConverter : JsonConverter<CookieContainer>
        {
            /// <summary>
            /// Called for each CookieContainer value the serializer meets inside the account.
            /// </summary>
            public override void WriteJson(JsonWriter writer, CookieContainer value, JsonSerializer serializer)
            {
                // A null container writes JSON null, which ReadJson turns back into null. Only
                // these seven fields are stored, so they are everything a later read can restore.
                var cookies = value?.GetAllCookies().Select(c => new StoredCookie
                {
                    Name = c.Name,
                    Value = c.Value,
                    Path = c.Path,
                    Domain = c.Domain,
                    Expires = c.Expires,
                    Secure = c.Secure,
                    HttpOnly = c.HttpOnly
                }).ToList();
                serializer.Serialize(writer, cookies);
            }

            public override CookieContainer ReadJson(JsonReader reader, Type objectType, CookieContainer existingValue, bool hasExistingValue, JsonSerializer serializer)
            {
                var cookies = serializer.Deserialize<List<StoredCookie>>(reader);
                if (cookies == null)
                {
                    return null;
                }

                // A new container is always built; existingValue is not reused.
                var container = new CookieContainer();
                foreach (var c in cookies)
                {
                    container.Add(new Cookie(c.Name, c.Value, c.Path, c.Domain) { Expires = c.Expires, Secure = c.Secure, HttpOnly = c.HttpOnly });
                }

                return container;
            }
        }

        /// <summary>
        /// Plain data written once per cookie, so the stored JSON is a list of objects with these
        /// property names. Renaming a property stops accounts saved earlier from filling it on
        /// read.
        /// </summary>
        private class StoredCookie
        {
            public string Name { get; set; }
            public string Value { get; set; }
            public string Path { get; set; }
            public string Domain { get; set; }
            public DateTime Expires { get; set; }
            public bool Secure { get; set; }
            public bool HttpOnly { get; set; }
        }
    }
}
