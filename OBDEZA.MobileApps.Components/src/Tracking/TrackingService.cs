/*
 * Fans each view and event out to every partner that is enabled and handles that kind of call,
 * starting all partner calls together and waiting for all of them. Init installs the partners.
 * Before Init the list is empty, so calls finish at once with nothing sent. Events can instead be
 * queued and replayed in order later by ProcessEventQueue. Each view first records a new page in
 * the shared session info, which every partner then receives with the call.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using OBDEZA.MobileApps.Components.Tracking.Data.App;
using OBDEZA.MobileApps.Components.Tracking.Data.Content;
using OBDEZA.MobileApps.Components.Tracking.Partners;
using OBDEZA.MobileApps.Utilities.Diagnostics;

namespace OBDEZA.MobileApps.Components.Tracking
{
    /// <summary>
    /// Hands views and events to the tracking partners. Until Init the partners are unknown, so
    /// nothing is sent; events queued before consent are sent by ProcessEventQueue.
    /// </summary>
    public class TrackingService : ITrackingService
    {
        private readonly ISessionInfo _sessionInfo = new SessionInfo();
        private readonly ConcurrentQueue<(DataLayer DataLayer, NavigationInfo NavigationInfo, object Obj)> _eventQueue =
            new ConcurrentQueue<(DataLayer, NavigationInfo, object)>();
        private ICollection<ITrackingPartner> _partners = new List<ITrackingPartner>();

        /// <summary>
        /// Partners are initialised and enabled before they replace the current list, so a call
        /// made during Init still goes to the old list. The new collection replaces the old one
        /// rather than joining it.
        /// </summary>
        public void Init(ICollection<ITrackingPartner> partners, object obj)
        {
            foreach (var partner in partners)
            {
                partner.Init(obj);
                partner.Enabled = true;
            }

            _partners = partners;
        }

        public Task TrackEvent(DataLayer dl, NavigationInfo navigationInfo, object obj)
        {
            // Send catches each partner's failure, so the combined task does not fault when a
            // partner throws. With no matching partners it completes at once.
            return Task.WhenAll(_partners.Where(p => p.Enabled && p.HandleTrackEvent)
                .Select(p => Send(() => p.TrackEvent(dl, _sessionInfo, navigationInfo, obj))));
        }

        public Task QueueEvent(DataLayer dl, NavigationInfo navigationInfo, object obj)
        {
            _eventQueue.Enqueue((dl, navigationInfo, obj));
            return Task.CompletedTask;
        }

        public Task TrackView(DataLayer dl, NavigationInfo navigationInfo, object obj)
        {
            // The view is recorded in the session, with a fresh Guid per call, before any partner
            // is called, so partners receive the session already updated with this view.
            _sessionInfo.TrackView(dl.AppUrl, dl.PageType, Guid.NewGuid().ToString(), dl.PageTitle);
            return Task.WhenAll(_partners.Where(p => p.Enabled && p.HandleTrackView)
                .Select(p => Send(() => p.TrackView(dl, _sessionInfo, navigationInfo, obj))));
        }

        public async Task ProcessEventQueue()
        {
            // Events are sent one after another, each waiting for the previous one. Events queued
            // while the queue is draining are sent in the same run.
            while (_eventQueue.TryDequeue(out var queued))
            {
                await TrackEvent(queued.DataLayer, queued.NavigationInfo, queued.Obj).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// A failing partner is logged and does not keep the others from tracking.
        /// </summary>
        private static async Task Send(Func<Task> track)
        {
            try
            {
                await track().ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                Logger.Error(ex, "Tracking partner failed");
            }
        }
    }
}
