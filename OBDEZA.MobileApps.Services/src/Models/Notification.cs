/*
 * Most recent article text and its optional publication time.
 */
using System;

namespace OBDEZA.MobileApps.Services.Models
{
    public class Notification
    {
        public string MostRecentArticle { get; set; }

        /// <summary>
        /// Null when no publication time is known.
        /// </summary>
        public DateTime? PublicationDateTime { get; set; }
    }
}
