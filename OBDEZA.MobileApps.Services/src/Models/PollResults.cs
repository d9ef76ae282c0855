/*
 * Poll outcome for one question: votes per answer GUID and a total count.
 */
using System;
using System.Collections.Generic;
using OBDEZA.MobileApps.Utilities.Models;

namespace OBDEZA.MobileApps.Services.Models
{
    public class PollResults
    {
        public Guid QuestionId { get; set; }

        /// <summary>
        /// Keyed by answer GUID; each value is that answer's vote count.
        /// </summary>
        public Dictionary<Guid, int> AnswerVotes { get; set; }

        public int TotalVotes { get; set; }
    }
}
