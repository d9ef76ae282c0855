/*
 * Counts app sessions over a rolling window and derives a visit-frequency rank from that count.
 * AddSession uses the last-access time to decide whether a new session has begun, loads the cached
 * session start times, prunes old ones, computes SessionCount and Rank, and stores the list back.
 * SessionAccessed records the latest access, from which the timeout is measured. Rank and
 * SessionCount hold the values from the last AddSession call.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using OBDEZA.MobileApps.Components.Settings;
using OBDEZA.MobileApps.Services.Caching;
using OBDEZA.MobileApps.Services.Configuration;

namespace OBDEZA.MobileApps.Components.Tracking.SessionTracker
{
    public class SessionTracker : ISessionTracker
    {
        #region private variables

        private readonly ISettingsService _settingsService;
        private readonly ICache _cache;
        private readonly ISettingsStorage _settingsStorage;

        #endregion

        #region constants

        private const string KeyCachedSessionList = "CachedSessionList";
        private const string KeySessionLastAccessed = "KeySessionLastAccessed";

        private const int DefaultMaxDays = 7;
        private const int DefaultMinSessionsRank3 = 11;
        private const int DefaultMinSessionsRank2 = 2;

        private const string SessionTrackerRank1Name = "flyby";
        private const string SessionTrackerRank2Name = "returning";
        private const string SessionTrackerRank3Name = "loyal";

        #endregion

        #region public variables

        public string Rank { get; private set; }
        public int SessionCount { get; private set; }

        #endregion

        #region constructor

        public SessionTracker(ISettingsService settingsService, ICache cache, ISettingsStorage settingsStorage)
        {
            _settingsService = settingsService;
            _cache = cache;
            _settingsStorage = settingsStorage;
        }

        #endregion

        #region public methods

        public async Task AddSession(TimeSpan sessionTimeOut)
        {
            // With no stored access time, MinValue is used, so the first call always records a new
            // session. Example: a last access at 10:00 with a 30-minute timeout starts a new
            // session only after 10:30.
            var sessionLastAccessed = _settingsStorage.Get(KeySessionLastAccessed, DateTime.MinValue);
            var sessionEnd = sessionLastAccessed.Add(sessionTimeOut);

            var sessions = await GetSessionList();

            if (DateTime.Now > sessionEnd)
            {
                sessions.Add(DateTime.Now);
            }

            ProcessData(sessions);
        }

        public void SessionAccessed()
        {
            // Stores the local clock reading labelled as UTC. DateTime comparison ignores Kind, so
            // AddSession compares it directly with DateTime.Now.
            _settingsStorage.AddOrUpdate(KeySessionLastAccessed, DateTime.SpecifyKind(DateTime.Now, DateTimeKind.Utc));
        }

        #endregion

        #region private methods

        private void ProcessData(List<DateTime> sessions)
        {
            CheckValidSessions(sessions);
            CalculateRank(sessions);
            SaveSessionList(sessions);
        }

        private async Task<List<DateTime>> GetSessionList()
        {
            // A missing cache entry yields an empty list.
            return await _cache.GetOrDefault<List<DateTime>>(KeyCachedSessionList) ?? new List<DateTime>();
        }

        private void SaveSessionList(List<DateTime> sessions)
        {
            _cache.Insert(KeyCachedSessionList, sessions);
        }

        private void CheckValidSessions(List<DateTime> sessions)
        {
            // Removes sessions at or before now minus TrackingMaxDays (default 7), so a session
            // exactly 7 days old is dropped.
            sessions.RemoveAll(d =>
                d <= DateTime.Now.AddDays((_settingsService.GetSetting<int>(SettingIdentifier.TrackingMaxDays, DefaultMaxDays) * -1)));
        }

        private void CalculateRank(List<DateTime> sessions)
        {
            SessionCount = sessions.Count;

            // Thresholds and names are read from settings on each call. With the defaults, 11 or
            // more sessions give "loyal", 2 to 10 give "returning", and 0 or 1 give "flyby". The
            // rank-3 test runs first, so overlapping settings favour the higher rank.
            if (SessionCount >= _settingsService.GetSetting<int>(SettingIdentifier.TrackingMinSessionRank3, DefaultMinSessionsRank3))
            {
                Rank = _settingsService.GetSetting<string>(SettingIdentifier.TrackingMinSessionRank3Name, SessionTrackerRank3Name);
            }
            else if (SessionCount >= _settingsService.GetSetting<int>(SettingIdentifier.TrackingMinSessionRank2, DefaultMinSessionsRank2))
            {
                Rank = _settingsService.GetSetting<string>(SettingIdentifier.TrackingMinSessionRank2Name, SessionTrackerRank2Name);
            }
            else
            {
                Rank = _settingsService.GetSetting<string>(SettingIdentifier.TrackingMinSessionRank1Name, SessionTrackerRank1Name);
            }
        }

        #endregion
    }
}
