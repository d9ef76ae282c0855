/*
 * Turns the metering page's confirm and cancel bridge signals into this provider's Confirm and
 * Cancel events. The constructor subscribes both handlers and Dispose removes them; the track
 * bridge has no handler and is only listed in Bridges for the host to register with the WebView.
 */
using System;
using System.Collections.Generic;
using Android.Webkit;
using OBDEZA.MobileApps.Components.Authentication;
using OBDEZA.MobileApps.Components.Bridges;
using OBDEZA.MobileApps.Utilities.Diagnostics;

namespace OBDEZA.MobileApps.Components.Android.Authentication
{
    public class BridgeMeteringProvider : IPlatformMeteringProvider
    {
        private readonly ConfirmMeteringBridge _confirmMeteringBridge;
        private readonly CancelBridge _cancelBridge;
        private readonly TrackBridge _trackBridge;

        public event EventHandler Confirm;
        public event EventHandler Cancel;

        public WebViewClient WebClient { get; }

        /// <summary>
        /// Three bridges, in confirm, cancel, track order.
        /// </summary>
        public IEnumerable<IBridge> Bridges { get; }

        public BridgeMeteringProvider(ConfirmMeteringBridge confirmMeteringBridge, CancelBridge cancelBridge,
            TrackBridge trackBridge)
        {
            this._confirmMeteringBridge = confirmMeteringBridge;
            this._cancelBridge = cancelBridge;
            this._trackBridge = trackBridge;

            WebClient = new Helpers.ExternalLinkWebViewClient();

            this._cancelBridge.Cancel += this.CancelBridgeOnCancel;

            this._confirmMeteringBridge.Confirm += this.ConfirmMeteringBridgeOnConfirm;

            this.Bridges = new List<IBridge>
            {
                this._confirmMeteringBridge,
                this._cancelBridge,
                this._trackBridge
            };
        }

        /// <summary>
        /// Swaps the bridge's sender and args for this provider and EventArgs.Empty, so subscribers
        /// never see the bridge object.
        /// </summary>
        private void ConfirmMeteringBridgeOnConfirm(object sender, EventArgs e)
        {
            this.Confirm?.Invoke(this, EventArgs.Empty);
        }

        private void CancelBridgeOnCancel(object sender, EventArgs e)
        {
            this.Cancel?.Invoke(this, EventArgs.Empty);
        }

        public void Dispose()
        {
            // Without these removals the injected bridges would keep raising into a discarded
            // provider.
            this._cancelBridge.Cancel -= this.CancelBridgeOnCancel;
            this._confirmMeteringBridge.Confirm -= this.ConfirmMeteringBridgeOnConfirm;
        }
    }
}
