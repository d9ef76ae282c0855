using System;
using System.Threading.Tasks;
using OBDEZA.MobileApps.Components.Settings;
using OBDEZA.MobileApps.Utilities;
using OBDEZA.MobileApps.Utilities.Diagnostics;
using OBDEZA.MobileApps.Components.IDFV.Interfaces;

namespace OBDEZA.MobileApps.Components.IDFV
{
    /// <summary>
    /// iOS Identifier for Vendor. This value is the same for apps that come from the same vendor running on the same device. 
    /// A different value is returned on devices from different vendors, and is also different for each vendor on the same device.
    /// </summary>
    public abstract class BaseIDFVService : IIDFVService
    {
        /// <summary>
        /// Stores the local time of the next allowed trigger; a missing entry reads back as
        /// DateTime.MinValue.
        /// </summary>
        private const string PanelAppTriggerSettingsKey = "nextPanelAppTrigger";

        private readonly IDeviceInformation _deviceInfo;
        private readonly ISettingsStorage _settingsStorage;

        protected BaseIDFVService(
            IDeviceInformation deviceInfo, 
            ISettingsStorage settingsStorage)
        {
            _deviceInfo = deviceInfo;
            _settingsStorage = settingsStorage;
        }

        public Task CheckIdfv()
        {
            // Runs on a worker thread, so storage access and the external call stay off the
            // caller's thread.
            return Task.Run(() =>
            {
                if (ShouldTriggerPanelApp())
                {
                    WakeUpFinPanelApp();
                }
            });
        }

        /// <summary>
        /// Checks and advances the schedule in one step, so the next date is saved before the
        /// external app is called and even if that call fails.
        /// </summary>
        private bool ShouldTriggerPanelApp()
        {
            var now = DateTime.Now;
            var nextTrigger = _settingsStorage.Get(PanelAppTriggerSettingsKey, DateTime.MinValue);

            // Only a stored date still in the future blocks the trigger, so the first call on a
            // fresh install always fires.
            if (now < nextTrigger)
            {
                return false;
            }

            // MinValue marks the very first run: the next trigger is a week out, and a month after
            // each later run.
            if (nextTrigger == DateTime.MinValue)
            {
                _settingsStorage.AddOrUpdate(PanelAppTriggerSettingsKey, DateTime.Now.AddDays(7));
            }
            else
            {
                _settingsStorage.AddOrUpdate(PanelAppTriggerSettingsKey, DateTime.Now.AddMonths(1));
            }

            return true;
        }

        private void WakeUpFinPanelApp()
        {
            string vendorId;

            try
            {
                vendorId = _deviceInfo.GetVendorId();
            }
            catch (Exception ex)
            {
                Logger.Error(ex, "Error retrieving vendor id");
                return;
            }

            // Only the first 16 characters of the MD5 hash are passed on, never the raw vendor ID.
            var pifv = vendorId.ToMD5Hash().Truncate(16);

            CallExternalApp(pifv);
        }

        protected abstract void CallExternalApp(string pifv);
    }
}
