using System;

namespace OBDEZA.MobileApps.NewsApp.Models.ApiModels
{
    /// <summary>
    /// One answer of a poll; VoteCount is the answer's share of the votes.
    /// </summary>
    public class Answer
    {
        public Guid AnswerId { get; set; }
        public string Text { get; set; }
        public string Image { get; set; }
        public double VoteCount { get; set; }
    }
}
