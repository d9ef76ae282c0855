/*
 * Maps a poll answer to its view model, copying id, text and image, and assigns the answer's
 * VoteCount to Percentage as it is.
 */
using OBDEZA.MobileApps.NewsApp.Models.ApiModels;
using OBDEZA.MobileApps.NewsApp.Mappers;
using OBDEZA.MobileApps.NewsApp.ViewModels;

namespace OBDEZA.MobileApps.NewsApp.Mappers.Poll
{
    public class AnswerViewModelMapper :IViewModelMapper<Answer, AnswerViewModel>
    {
        public AnswerViewModel MapToViewModel(Answer model)
        {
            return new AnswerViewModel()
            {
                AnswerId = model.AnswerId,
                Text = model.Text,
                Image = model.Image,
                Percentage = model.VoteCount
            };
        }
    }
}
