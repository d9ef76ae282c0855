/*
 * Sends URLs through a journal queue. QueueRequest appends an entry and then tries to drain the
 * queue, and a connectivity event that reports a connection starts a drain too. ExecuteQueue peeks
 * the head, sends it, and removes it whether or not the send succeeded, looping until the queue is
 * empty. The _queueBusy flag stops a second drain from starting while one runs.
 */
using OBDEZA.MobileApps.Components.Tracking;
using OBDEZA.MobileApps.Services.Network;
using OBDEZA.MobileApps.Utilities.Diagnostics;
using System.Threading.Tasks;

namespace OBDEZA.MobileApps.Components.Queueing
{
    public class QueuedHttpService : IQueuedHttpService
    {
        private readonly IJournalManager _journalManager;
        private readonly IRest _restService;
        private readonly IConnectivity _connectivity;
        /// <summary>
        /// This is set for the whole drain loop and cleared in finally, so an exception cannot
        /// leave it set.
        /// </summary>
        private bool _queueBusy;

        public QueuedHttpService(IJournalManager journalManager, IRest restService, IConnectivity connectivity)
        {
            _journalManager = journalManager;
            _restService = restService;
            _connectivity = connectivity;

            _connectivity.ConnectivityChanged += ConnectivityChanged;
        }

        private async void ConnectivityChanged(object sender, ConnectivityChangedEventArgs e)
        {
            if (e.IsConnected)
                await ExecuteQueue();
        }

        public async Task QueueRequest(string requestUrl)
        {
            if (string.IsNullOrEmpty(requestUrl)) return;
            // The queue name is this object's ToString() result, the same name that Peek and
            // DequeueConfirmation use below.
            await _journalManager.Enqueue(new HttpRequestJournal(requestUrl), ToString());

            await ExecuteQueue();
        }

        private async Task ExecuteQueue()
        {
            // When offline or already draining, the entry stays queued until the next request or
            // connection event.
            if (!_queueBusy && _connectivity.IsConnected)
            {
                try
                {
                    _queueBusy = true;
                    HttpRequestJournal data;
                    do
                    {
                        data = await _journalManager.Peek<HttpRequestJournal>(JournalType.HttpRequest, ToString()).ConfigureAwait(false);
                        try
                        {
                            if (!string.IsNullOrEmpty(data?.RequestUrl))
                            {
                                await _restService.GetWithoutRetry(data.RequestUrl, false, "application/json").ConfigureAwait(false);
                            }
                        }
                        catch (System.Exception exp)
                        {
                            // A failed request is logged and then dequeued like a sent one, so it
                            // is not retried.
                            Logger.Error(exp);
                        }

                        await _journalManager.DequeueConfirmation(data, ToString()).ConfigureAwait(false);
                    } while (data != null);
                }
                finally
                {
                    _queueBusy = false;
                }
            }
        }
    }
}
