/*
 * Version code and time of an update the user postponed; plain public fields.
 */
using System;

namespace OBDEZA.MobileApps.Services.Models
{
    public class PostponedUpdate
    {
        public string VersionCode;
        public DateTime Timestamp;
    }
}
