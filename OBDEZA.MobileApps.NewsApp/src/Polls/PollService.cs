/*
 * Fetches poll results, submits votes, and remembers which questions the user has voted on. Voted
 * question ids are loaded lazily from settings storage, where they are kept as a JSON list under
 * "AnsweredPollQuestions", and are written back after a new vote. Results returned by a submission
 * are held in memory, so the next GetResults for that question returns them once instead of
 * calling the API. HasAlreadyVoted checks both the in-memory results and the stored ids.
 */
using OBDEZA.MobileApps.Components.Settings;
using OBDEZA.MobileApps.NewsApp.ViewModels;
using OBDEZA.MobileApps.Services;
using OBDEZA.MobileApps.Services.Network;
using OBDEZA.MobileApps.Utilities.Configuration;
using OBDEZA.MobileApps.Utilities.Diagnostics;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using OBDEZA.MobileApps.Services.Models;
using OBDEZA.MobileApps.Services.Parsers;

namespace OBDEZA.MobileApps.NewsApp.Polls
{
    public class PollService : IPollService
    {
        private readonly IAppConfig _appConfig;
        private readonly IRest<PollResults> _restService;
        private readonly ICachedRestService<PollResults> _cachedRestService;
        /// <summary>
        /// Filled by SubmitAnswerToApi only when no entry exists yet. GetResults removes an entry
        /// when it reads it.
        /// </summary>
        private readonly Dictionary<Guid, ViewModels.PollResultsViewModel> _submittedPollResults;
        /// <summary>
        /// Null until first needed; RetrieveFromStorage then fills it with the stored ids.
        /// </summary>
        private List<Guid> _votedQuestions;
        private readonly IJsonParser _jsonParser;
        private readonly ISettingsStorage _settingsStorage;

        public PollService(
            IRest<PollResults> restService, 
            ICachedRestService<PollResults> cachedRestService,
            IAppConfig appConfig, ISettingsStorage settingsStorage,
            IJsonParser jsonParser)
        {
            _jsonParser = jsonParser;
            _settingsStorage = settingsStorage;
            _cachedRestService = cachedRestService;
            _appConfig = appConfig;
            _restService = restService;
            _submittedPollResults = new Dictionary<Guid, ViewModels.PollResultsViewModel>();
        }

        /// <summary>
        /// Exposes the same list instance that SubmitAnswer and SubmitAnswerToApi add to, loading
        /// it on first access.
        /// </summary>
        private IReadOnlyList<Guid> VotedQuestions => _votedQuestions ?? (_votedQuestions = RetrieveFromStorage());

        public async Task<ViewModels.PollResultsViewModel> GetResults(ViewModels.PollWidgetViewModel pollViewModel)
        {
            if (pollViewModel == null)
            {
                Logger.Error("Tried to retrieve results for null poll object");
                return null;
            }

            // A one-time cache: the entry is removed on read, so a second call for the same
            // question goes to the API.
            if (_submittedPollResults.ContainsKey(pollViewModel.QuestionId))
            {
                var result = _submittedPollResults[pollViewModel.QuestionId];
                _submittedPollResults.Remove(pollViewModel.QuestionId);
                return result;
            }

            PollResults pollResultsDto;
            try
            {
                // Example endpoint: ApiVersionURL followed by "/poll/results/?questionId=" and the
                // question's Guid.
                var endpoint = _appConfig.ApiVersionURL + PollResultsEndPoint + pollViewModel.QuestionId;
                pollResultsDto = await _cachedRestService.Get(endpoint, false, "application/json", true).ConfigureAwait(false);
            }
            catch (Exception exception)
            {
                Logger.Error(exception, "Could not retrieve results for poll", new Dictionary<string, string>
                {
                    { "QuestionId", pollViewModel.QuestionId.ToString() }
                });
                return null;
            }

            if (pollResultsDto == null)
            {
                Logger.Error("API returned null object for poll results", new Dictionary<string, string>
                {
                    { "QuestionId", pollViewModel.QuestionId.ToString() }
                });
                return null;
            }

            return new ViewModels.PollResultsViewModel(pollViewModel, pollResultsDto.TotalVotes, pollResultsDto.AnswerVotes);
        }

        public void SubmitAnswer(ViewModels.PollWidgetViewModel pollViewModel, AnswerViewModel answerViewModel)
        {
            if (_votedQuestions == null)
                _votedQuestions = RetrieveFromStorage();

            // The id is recorded before the post. Calling SubmitAnswer twice for the same question
            // stores the id twice.
            _votedQuestions.Add(pollViewModel.QuestionId);

            // The caller does not wait for this work. The results returned by SubmitAnswerToApi
            // are dropped here, but that method also caches them for the next GetResults.
            Task.Run(async () =>
                    {
                        // Storage is written before the post, so the vote stays recorded locally
                        // even when the post fails and returns null.
                        _settingsStorage.AddOrUpdate(_settingKey, _jsonParser.SerializeObject(VotedQuestions));
                        await SubmitAnswerToApi(pollViewModel, answerViewModel).ConfigureAwait(false);
                    });
        }

        public async Task<ViewModels.PollResultsViewModel> SubmitAnswerToApi(ViewModels.PollWidgetViewModel pollViewModel, AnswerViewModel answerViewModel)
        {
            if (pollViewModel == null || answerViewModel == null)
            {
                Logger.Error("Tried to submit answer for null poll object");
                return null;
            }

            PollResults pollResultDto;
            try
            {
                var endpoint = _appConfig.ApiVersionURL + PollEndpoint;
                var model = new AnswerSubmitModel(pollViewModel, answerViewModel);
                // The continuation may run off the calling thread because of
                // ConfigureAwait(false).
                pollResultDto = await _restService.Post(endpoint, model, false, false).ConfigureAwait(false);
            }
            catch (Exception exception)
            {
                Logger.Error(exception, "Could not post answer for poll", new Dictionary<string, string>
                {
                    { "QuestionId", pollViewModel.QuestionId.ToString() }
                });
                return null;
            }

            // On a null response the method logs, caches nothing and leaves the voted list
            // unchanged.
            if (pollResultDto == null)
            {
                Logger.Warning("Voting failed", new Dictionary<string, string>
                {
                    { "QuestionId", pollViewModel.QuestionId.ToString() },
                    { "AnswerId", answerViewModel.AnswerId.ToString() }
                });
                Logger.Error("API returned null object for poll answer submission", new Dictionary<string, string>
                {
                    { "QuestionId", pollViewModel.QuestionId.ToString() }
                });
                return null;
            }

            var result = new ViewModels.PollResultsViewModel(pollViewModel, pollResultDto.TotalVotes, pollResultDto.AnswerVotes);

            // Only the first result per question is kept until GetResults consumes it.
            if (!_submittedPollResults.ContainsKey(pollViewModel.QuestionId))
                _submittedPollResults.Add(pollViewModel.QuestionId, result);

            if (_votedQuestions == null)
                _votedQuestions = RetrieveFromStorage();

            // When called through SubmitAnswer, the id is already present, so the method returns
            // without writing storage again. When called directly, it adds and persists the id.
            if (_votedQuestions.Contains(pollViewModel.QuestionId)) return result;

            _votedQuestions.Add(pollViewModel.QuestionId);
            _settingsStorage.AddOrUpdate(_settingKey, _jsonParser.SerializeObject(VotedQuestions));

            return result;
        }

        /// <summary>
        /// pollViewModel is dereferenced without a null check, unlike in GetResults.
        /// </summary>
        public bool HasAlreadyVoted(ViewModels.PollWidgetViewModel pollViewModel)
        {
            return _submittedPollResults.ContainsKey(pollViewModel.QuestionId)
                || VotedQuestions.Contains(pollViewModel.QuestionId);
        }

        private List<Guid> RetrieveFromStorage()
        {
            // A missing key yields the empty default, which maps to a new empty list; any other
            // content is parsed as a JSON list of Guids.
            var content = _settingsStorage.Get(_settingKey, string.Empty);

            return !string.IsNullOrEmpty(content)
                ? _jsonParser.ParseJson<List<Guid>>(content) 
                : new List<Guid>();
        }

        public const string PollEndpoint = "/poll";
        public const string PollResultsEndPoint = "/poll/results/?questionId=";
        private const string _settingKey = "AnsweredPollQuestions";
    }
}
