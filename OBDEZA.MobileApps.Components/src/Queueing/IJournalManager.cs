using OBDEZA.MobileApps.Components.Tracking;
using System.Threading.Tasks;

namespace OBDEZA.MobileApps.Components.Queueing
{
    /// <summary>
    /// Entries are read with Peek and confirmed separately, so confirm an entry only after it has
    /// been handled.
    /// </summary>
    public interface IJournalManager
    {
        /// <summary>
        /// Peeks 
        /// </summary>
        Task<TJournalModel> Peek<TJournalModel>(JournalType journalType, string queueName) where TJournalModel : class, IJournalModel;

        /// <summary>
        /// Marks the file inside the queue as confirmed in the storage
        /// </summary>
        Task DequeueConfirmation(IJournalModel trackingJournal, string queueName = null);

        /// <summary>
        /// Stores an item to file storage
        /// </summary>
        Task Enqueue(IJournalModel trackingJournal, string queueName);
    }
}
