/*
 * Pairs a poll with its vote totals. It turns vote counts keyed by answer id into a read-only map
 * keyed by the poll's own answer objects.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace OBDEZA.MobileApps.NewsApp.ViewModels
{
    public class PollResultsViewModel
    {
        public PollResultsViewModel(PollWidgetViewModel pollViewModel, int totalVotes, Dictionary<Guid,int> answerVotes)
        {
            Poll = pollViewModel;
            // TotalVotes is taken as given and is not summed from answerVotes.
            TotalVotes = totalVotes;

            var answerVoteMapping = new Dictionary<AnswerViewModel, int>();

            // With null counts, a null poll or a poll without answers, AnswerVotes is empty, never
            // null.
            if (answerVotes != null)
            {
                if (Poll?.Answers != null)
                {
                    foreach (var answerVote in answerVotes)
                    {
                        // Vote entries whose id matches no answer are dropped. For example, counts
                        // {A:3, X:2} with answers A and B give {A:3}. If two answers share an id,
                        // the first one wins.
                        var correspondingAnswer = Poll.Answers.FirstOrDefault(a => a.AnswerId.Equals(answerVote.Key));
                        if (correspondingAnswer != null)
                            answerVoteMapping.Add(correspondingAnswer, answerVote.Value);
                    }
                }
            }

            AnswerVotes = new ReadOnlyDictionary<AnswerViewModel, int>(answerVoteMapping);
        }

        public PollWidgetViewModel Poll { get; }
        public IReadOnlyDictionary<AnswerViewModel, int> AnswerVotes { get; }
        public int TotalVotes { get; }
    }
}
