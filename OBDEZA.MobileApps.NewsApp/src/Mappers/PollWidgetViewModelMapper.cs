/*
 * Builds a poll view model by copying the question fields and vote total directly, and hands each
 * answer to an injected answer mapper.
 */
using OBDEZA.MobileApps.NewsApp.Models.Widgets;
using OBDEZA.MobileApps.NewsApp.ViewModels;
using System.Linq;
using OBDEZA.MobileApps.NewsApp.Models.ApiModels;

namespace OBDEZA.MobileApps.NewsApp.Mappers
{
    public class PollWidgetViewModelMapper : IViewModelMapper<PollWidget, PollWidgetViewModel>
    {
        private readonly IViewModelMapper<Answer, AnswerViewModel> _answerViewModelMapper;

        public PollWidgetViewModelMapper(IViewModelMapper<Answer, AnswerViewModel> answerViewModelMapper)
        {
            _answerViewModelMapper = answerViewModelMapper;
        }

        public PollWidgetViewModel MapToViewModel(PollWidget model)
        {
            // Answers keeps the source order, one view model per answer. A null answer list stays
            // null instead of turning into an empty list, so consumers have to handle both null
            // and empty.
            return new PollWidgetViewModel()
            {
                PublishedWidgetDefinitionId = model.PublishedWidgetDefinitionId,
                QuestionId = model.QuestionId,
                Question = model.Question,
                Answers = model.Answers?.Select(a => _answerViewModelMapper.MapToViewModel(a)).ToList(),
                TotalVoteCount = model.TotalVoteCount
            };
        }
    }
}
