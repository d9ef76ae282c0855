// Stands in for the Android platform: Android.Provider (system settings) and Android.Telephony.
using System;
using System.Security.Cryptography;
using System.Text;
using Android.Content;

namespace Android.Provider
{
    public static partial class Settings
    {
        public static partial class Secure
        {
            public const string AndroidId = "android_id";

            /// <summary>
            /// The device id is 16 hex digits, derived from the host machine's name so that it stays the
            /// same from run to run; other settings are not set.
            /// </summary>
            public static string GetString(ContentResolver resolver, string name)
            {
                if (name != AndroidId)
                    return null;
                var hash = SHA256.HashData(Encoding.UTF8.GetBytes(Environment.MachineName));
                return Convert.ToHexString(hash, 0, 8).ToLowerInvariant();
            }
        }
    }
}

namespace Android.Telephony
{
    /// <summary>A device without a SIM card: there is no network operator.</summary>
    public partial class TelephonyManager : Java.Lang.Object
    {
        public string NetworkOperatorName => string.Empty;
    }
}
