/*
 * Keeps in-memory FIFO queues of journal entries, one ConcurrentQueue per queue name, each created
 * on first use. Enqueue appends, Peek reads the head without removing it, and DequeueConfirmation
 * removes the head, so callers peek, process, then confirm. Every method finishes synchronously
 * and returns an already completed task.
 */
using OBDEZA.MobileApps.Components.Tracking;
using System.Collections.Concurrent;
using System.Threading.Tasks;

namespace OBDEZA.MobileApps.Components.Queueing
{
    public class JournalManager : IJournalManager
    {
        public const string JournalsHaveBeenDeletedKey = "com.valnerio.journalsdeleted";
        private const string JournalFilePrefix = "MhJournalv1";

        private readonly ConcurrentDictionary<string, ConcurrentQueue<IJournalModel>> _journalModels;

        public JournalManager()
        {
            _journalModels = new ConcurrentDictionary<string, ConcurrentQueue<IJournalModel>>();
        }

        public Task<TJournalModel> Peek<TJournalModel>(JournalType journalType, string queueName) where TJournalModel : class, IJournalModel
        {
            // The queue is picked by queueName alone, and a name not seen before yields a new
            // empty queue, so Peek returns null.
            var queue = GetQueueForJournalType(queueName);
            queue.TryPeek(out var journal);
            // The as cast also gives null when the head entry is of another type.
            return Task.FromResult(journal as TJournalModel);
        }

        public Task DequeueConfirmation(IJournalModel trackingJournal, string queueName = null)
        {
            // Without a queue name, the journal's Type name is used. The head is removed whichever
            // trackingJournal was passed, so this must follow a Peek on the same queue.
            queueName = queueName ?? trackingJournal.Type.ToString();
            var queue = GetQueueForJournalType(queueName);

            queue.TryDequeue(out var journal);

            return Task.FromResult(journal);
        }

        public Task Enqueue(IJournalModel trackingJournal, string queueName)
        {
            var queue = GetQueueForJournalType(queueName);
            queue.Enqueue(trackingJournal);
            return Task.FromResult<IJournalModel>(null);
        }

        private ConcurrentQueue<IJournalModel> GetQueueForJournalType(string queueName)
        {
            return _journalModels.GetOrAdd(queueName, new ConcurrentQueue<IJournalModel>());
        }
    }
}
