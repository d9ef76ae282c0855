/*
 * Carries only the question id and answer id that are posted when a poll vote is submitted.
 */
using OBDEZA.MobileApps.NewsApp.ViewModels;
using System;

namespace OBDEZA.MobileApps.NewsApp.Polls
{
    public class AnswerSubmitModel
    {
        public AnswerSubmitModel(PollWidgetViewModel question, AnswerViewModel answer)
        {
            QuestionId = question.QuestionId;
            AnswerId = answer.AnswerId;
        }
        public Guid QuestionId { get; }
        public Guid AnswerId { get; }
    }
}
