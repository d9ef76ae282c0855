/*
 * Records one URL to request later, with a fresh GUID Id and the HttpRequest journal type set at
 * construction.
 */
using OBDEZA.MobileApps.Components.Tracking;
using System;

namespace OBDEZA.MobileApps.Components.Queueing
{
    public class HttpRequestJournal : IJournalModel
    {
        public HttpRequestJournal()
        {
            Id = Guid.NewGuid();
            Type = JournalType.HttpRequest;
        }

        public HttpRequestJournal(string requestUrl)
            : this()
        {
            RequestUrl = requestUrl;
        }

        public Guid Id { get; set; }
        public string RequestUrl { get; set; }
        public long Timestamp { get; set; }
        public JournalType Type { get; private set; }

        public string GetFileName(string journalFilePrefix)
        {
            // With prefix "P", this gives "P-" plus the 32 hex digits of the dashless Id, then
            // "-0.json" when Timestamp is unset.
            return $"{journalFilePrefix}-{Id.ToString().Replace("-", string.Empty)}-{Timestamp}.json";
        }
    }
}
