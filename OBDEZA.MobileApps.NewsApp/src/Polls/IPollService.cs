/*
 * For a poll widget: submits an answer, checks synchronously for an earlier vote, and loads
 * results asynchronously.
 */
using OBDEZA.MobileApps.NewsApp.ViewModels;
using System.Threading.Tasks;

namespace OBDEZA.MobileApps.NewsApp.Polls
{
    public interface IPollService
    {
        void SubmitAnswer(PollWidgetViewModel pollViewModel, AnswerViewModel answerViewModel);
        Task<PollResultsViewModel> GetResults(PollWidgetViewModel pollViewModel);
        bool HasAlreadyVoted(PollWidgetViewModel pollViewModel);
    }
}
