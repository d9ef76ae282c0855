/*
 * Decides whether a user's SSO cookie for the configured domain counts as expired, treating it as
 * expired 30 minutes before its stated expiry. A missing cookie or a missing expiry counts as
 * expired. So does an expiry too close to DateTime.MinValue to move 30 minutes back, after a
 * warning is logged.
 */
using System;
using System.Collections.Generic;
using OBDEZA.MobileApps.Services.Authentication;
using OBDEZA.MobileApps.Utilities.Configuration;
using ss = OBDEZA.MobileApps.Utilities.Diagnostics;

namespace OBDEZA.MobileApps.Components.Authentication
{
    public class UserAccountCookieExpirationValidation : IUserAccountCookieExpirationValidation
    {
        private readonly IAppConfig _appConfig;
        private readonly int _tresholdInMinutes;

        public UserAccountCookieExpirationValidation(
             IAppConfig appConfig)
        {
            _appConfig = appConfig;
            // Negative so that AddMinutes moves the expiry earlier rather than later.
            _tresholdInMinutes = -30;
        }

        public bool IsExpired(UserAccount userAccount)
        {
            var ssoTokenCookie = userAccount.GetSsoCookie(_appConfig.DomainURL);
            var ssoTokenCookieExpiryDate = ssoTokenCookie?.Expires;

            if (ssoTokenCookieExpiryDate == null)
            {
                return true;
            }

            try
            {
                // For example, an expiry of 12:00 UTC gives a threshold of 11:30: at 11:29 UTC the
                // cookie is still valid, and from 11:30 on it is expired.
                var tresholdTime = ssoTokenCookieExpiryDate.Value.AddMinutes(_tresholdInMinutes);//30 minutes is max treshold because backend is allowing no more then 30 minutes in any case.

                return tresholdTime <= DateTime.UtcNow;
            }
            catch (ArgumentOutOfRangeException ex)
            {
                // AddMinutes throws when the result would fall before DateTime.MinValue; both
                // times are logged and the cookie is reported as expired.
                ss.Logger.Warning(ex.Message, new Dictionary<string, DateTime> {
                    { "ssoTokenCookieExpiryDate", ssoTokenCookieExpiryDate.Value },
                    { "_systemClock.Now", DateTime.UtcNow }
                });
                return true;
            }
        }
    }
}
