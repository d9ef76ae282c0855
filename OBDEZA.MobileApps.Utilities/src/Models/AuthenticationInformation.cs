using System.Net;

namespace OBDEZA.MobileApps.Utilities.Models
{
    /// <summary>
    /// The login cookies of a user and the account they belong to.
    /// </summary>
    public class AuthenticationInformation
    {
        public Cookie[] Cookies { get; set; }

        public string AccountGuid { get; set; }
    }
}
