/*
 * A Widget subclass for a poll: the question with its Guid id, the total vote count and the Answer
 * list, all filled from JSON.
 */
using System;
using System.Collections.Generic;
using OBDEZA.MobileApps.NewsApp.Models.ApiModels;

namespace OBDEZA.MobileApps.NewsApp.Models.Widgets
{
    public class PollWidget : Widget
    {
        public Guid QuestionId { get; set; }
        public string Question { get; set; }
        public int TotalVoteCount { get; set; }
        public List<Answer> Answers { get; set; }
    }
}
