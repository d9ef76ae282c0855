/*
 * Describes a poll widget with a question, its answers and a total vote count. It also defines
 * AnswerViewModel, the answer type that poll results map vote counts onto.
 */
using OBDEZA.MobileApps.NewsApp.Models.Widgets;
using System;
using System.Collections.Generic;

namespace OBDEZA.MobileApps.NewsApp.ViewModels
{
    public class PollWidgetViewModel : WidgetViewModel
    {
        public PollWidgetViewModel()
        {
            WidgetType = WidgetType.Poll;
        }

        public Guid QuestionId { get; set; }
        public string Question { get; set; }
        public IList<AnswerViewModel> Answers { get; set; }
        public int TotalVoteCount { get; set; }
    }

    public class AnswerViewModel
    {
        public Guid AnswerId { get; set; }
        public string Text { get; set; }
        public string Image { get; set; }
        /// <summary>
        /// Percentage is stored as given; nothing here derives it from vote counts.
        /// </summary>
        public double Percentage { get; set; }
    }
}
