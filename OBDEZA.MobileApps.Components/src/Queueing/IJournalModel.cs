/*
 * A journal entry with an id, a timestamp, a journal type and a file name built from a given
 * prefix.
 */
using OBDEZA.MobileApps.Components.Tracking;
using System;

namespace OBDEZA.MobileApps.Components.Queueing
{
    public interface IJournalModel
    {
        Guid Id { get; set; }

        long Timestamp { get; set; }

        string GetFileName(string journalFilePrefix);

        JournalType Type { get; }
    }
}
