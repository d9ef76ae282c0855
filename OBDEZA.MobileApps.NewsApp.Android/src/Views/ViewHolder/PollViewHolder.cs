/*
 * Renders one poll widget in a RecyclerView row: a question, answer buttons before the user votes,
 * and result rows with a total vote count afterwards. The constructor looks up the views and
 * styles them from a poll configuration and a page configuration. SetData binds a poll and asks
 * the poll service whether it was already voted on, then calls either ShowAnswers or
 * ShowQuestions. Tapping an answer submits it through the poll service and redraws the container
 * as results. Both show methods clear the container first and unsubscribe answer clicks, so a
 * recycled holder keeps no views from a previous poll.
 */
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using OBDEZA.MobileApps.Components.Android.Extensions;
using OBDEZA.MobileApps.NewsApp.Android.Configuration;
using OBDEZA.MobileApps.NewsApp.Android.Helpers;
using OBDEZA.MobileApps.NewsApp.Android.Views.Views;
using OBDEZA.MobileApps.NewsApp.Models.Configs;
using OBDEZA.MobileApps.NewsApp.Models.Configuration;
using OBDEZA.MobileApps.NewsApp.Polls;
using OBDEZA.MobileApps.NewsApp.ViewModels;
using OBDEZA.MobileApps.Services.Configuration;
using System;
using System.Linq;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.ViewHolder
{
    public class PollViewHolder : RecyclerView.ViewHolder, IOverviewCellViewHolder
    {
        // Services - Could later be resolved with DI
        private readonly ISettingsService _settingService;
        private readonly IPollService _pollService;
        private readonly IPollConfiguration _pollConfig;
        private readonly IPageOverviewConfiguration _pageConfig;

        // ViewModel
        private PollWidgetViewModel _poll;

        // Views
        private TextView _questionText;
        private TextView _totalVotes;
        /// <summary>
        /// Holds either answer views or result views, never both, because each show method empties
        /// it before adding.
        /// </summary>
        private LinearLayout _answerContainer;

        // Dispose
        private bool _disposed;

        public PollViewHolder(View pollView, ISettingsService settingsService, IPollService pollService) : base(pollView)
        {
            // Services - Could later be resolved with DI
            _settingService = settingsService;
            _pollService = pollService;
            _pollConfig = new PollConfiguration();
            _pageConfig = new PageOverviewConfiguration();

            // Views
            _questionText = ItemView.FindViewById<TextView>(Resource.Id.pollItemQuestion);
            _totalVotes = ItemView.FindViewById<TextView>(Resource.Id.pollItemVoteCount);
            _answerContainer = ItemView.FindViewById<LinearLayout>(Resource.Id.pollItemAnswerContainer);

            // The using disposes only the managed wrapper once the background is set; the view
            // stays in the layout and no field keeps it.
            using var contentContainer = ItemView.FindViewById<LinearLayout>(Resource.Id.pollItemContentContainer);
            contentContainer.SetBackgroundColor(_pollConfig.WidgetBackgroundColor.ToPlatformColor());

            using var pollSectionBackground = ItemView.FindViewById<View>(Resource.Id.pollSectionBackground);
            pollSectionBackground.SetBackgroundColor(_pageConfig.BackgroundColor.ToPlatformColor());

            // Question
            _questionText.SetTextColor(_pollConfig.QuestionForegroundColor.ToPlatformColor());
            _questionText.Typeface = _pollConfig.QuestionFont.ToPlatformFont();
            _questionText.TextSize = _pollConfig.QuestionFont.Size;
            // Adds 1 unit of extra spacing and scales line spacing by 0.8, which draws the
            // question's lines closer than normal.
            _questionText.SetLineSpacing(1, 0.8f);

            // Vote Count
            _totalVotes.SetTextColor(_pollConfig.TotalVotesForegroundColor.ToPlatformColor());
            _totalVotes.Typeface = _pollConfig.TotalVotesFont.ToPlatformFont();
            _totalVotes.TextSize = _pollConfig.TotalVotesFont.Size;
        }

        public SectionTypeCellHelper SectionHelper { get; set; }

        public void SetData(object data)
        {
            // The cast throws if the data is not a PollWidgetViewModel.
            _poll = (PollWidgetViewModel)data;
            _questionText.Text = _poll.Question;

            // The voted state is queried on every bind, so a recycled holder shows the state of
            // the current poll.
            if (_pollService.HasAlreadyVoted(_poll))
            {
                ShowAnswers();
            }
            else
            {
                ShowQuestions();
            }
        }

        private void ShowAnswers()
        {
            _totalVotes.Visibility = ViewStates.Visible;
            // Label and count are joined with no separator, so any space has to come from the
            // localized label.
            _totalVotes.Text = _settingService.GetWord(WordIdentifier.PollTotalVotesLabel) + _poll.TotalVoteCount;

            // recycle bug on Android 11 
            // This check avoids the annoying race condition which can happen with more than one poll widget per page.
            if (_answerContainer.ChildCount > 0)
            {
                ClearAnswerContainer();
            }

            // Results always stack vertically, unlike answer buttons, whose layout depends on the
            // answer count and images.
            _answerContainer.Orientation = Orientation.Vertical;
            foreach (var answer in _poll.Answers)
            {
                var answerView = new PollWidgetResultView(ItemView.Context);
                answerView.SetContent(answer);
                _answerContainer.AddView(answerView);
            }
        }

        private void ShowQuestions()
        {
            _totalVotes.Visibility = ViewStates.Gone;

            // recycle bug on Android 11 
            if (_answerContainer.ChildCount > 0)
            {
                ClearAnswerContainer();
            }

            Orientation widgetOrientation;
            // More than two answers, or any answer without an image, stacks the rows vertically
            // and lays out each answer horizontally; e.g. two answers that both have images sit
            // side by side, each stacked vertically. With no answers neither condition holds, so
            // the container is horizontal and stays empty.
            if (_poll.Answers.Count > 2 || _poll.Answers.Any(a => string.IsNullOrEmpty(a.Image)))
            {
                _answerContainer.Orientation = Orientation.Vertical;
                widgetOrientation = Orientation.Horizontal;
            }
            else
            {
                _answerContainer.Orientation = Orientation.Horizontal;
                widgetOrientation = Orientation.Vertical;
            }

            foreach (var answer in _poll.Answers)
            {
                var answerView = new PollWidgetAnswerView(ItemView.Context)
                {
                    Orientation = widgetOrientation
                };

                answerView.SetContent(answer);
                // Each handler is removed in ClearAnswerContainer before its view is dropped.
                answerView.Click += AnswerViewClick;

                _answerContainer.AddView(answerView);
            }
        }

        private void AnswerViewClick(object sender, EventArgs e)
        {
            // The sender is always a PollWidgetAnswerView, since only those views get this
            // handler; after submitting, the same poll is redrawn as results.
            _pollService.SubmitAnswer(_poll, ((PollWidgetAnswerView)sender).Answer);
            ShowAnswers();
        }

        private void ClearAnswerContainer()
        {
            // Checks only the first child: the container holds one kind of view at a time, so if
            // the first child is an answer view all are, and result views carry no handler.
            if (_answerContainer.GetChildAt(0) is PollWidgetAnswerView)
            {
                for (int i = 0; i < _answerContainer.ChildCount; i++)
                {
                    var childView = (PollWidgetAnswerView)_answerContainer.GetChildAt(i);
                    childView.Click -= AnswerViewClick;
                }
            }

            _answerContainer.RemoveAllViews();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && !_disposed)
            {
                _disposed = true;
                // Runs before the container is disposed, so the answer handlers are detached while
                // the container still exists.
                ClearAnswerContainer();
               
                _questionText?.Dispose();
                _questionText = null;
              
                _answerContainer?.Dispose();
                _answerContainer = null;
                
                _totalVotes?.Dispose();
                _totalVotes = null;
            }

            base.Dispose(disposing);
        }
    }
}
