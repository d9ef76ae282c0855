using System;
using OBDEZA.MobileApps.Components.Helpers;

namespace OBDEZA.MobileApps.Components.Bridges
{
    /// <summary>
    /// Raises Confirm on the reader confirming the use of a metered article.
    /// </summary>
    public class ConfirmMeteringBridge : Bridge
    {
        public ConfirmMeteringBridge()
            : base(JavaScriptBridges.PayWall.Confirm)
        {
        }

        public event EventHandler Confirm;

        public override void HandleJavascriptBridgeAction(string body)
        {
            Confirm?.Invoke(this, EventArgs.Empty);
        }
    }
}
