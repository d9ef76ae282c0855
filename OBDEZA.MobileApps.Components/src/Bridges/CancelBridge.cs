/*
 * The message body is ignored. Each call from the page raises Cancel once with empty arguments,
 * and nothing happens when no handler is attached.
 */
using System;
using OBDEZA.MobileApps.Components.Helpers;

namespace OBDEZA.MobileApps.Components.Bridges
{
    /// <summary>
    /// Raises Cancel on the page's cancel button.
    /// </summary>
    public class CancelBridge : Bridge
    {
        public CancelBridge()
            : base(JavaScriptBridges.PayWall.Cancel)
        {
        }

        public event EventHandler Cancel;

        public override void HandleJavascriptBridgeAction(string body)
        {
            Cancel?.Invoke(this, EventArgs.Empty);
        }
    }
}
