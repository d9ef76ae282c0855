using System;
using OBDEZA.MobileApps.Components.Helpers;

namespace OBDEZA.MobileApps.Components.Bridges
{
    /// <summary>
    /// Raises CloseDeadEnd on the page asking to close a dead end.
    /// </summary>
    public class CloseDeadEndBridge : Bridge
    {
        public CloseDeadEndBridge()
            : base(JavaScriptBridges.PayWall.CloseDeadEnd)
        {
        }

        public event EventHandler CloseDeadEnd;

        public override void HandleJavascriptBridgeAction(string body)
        {
            CloseDeadEnd?.Invoke(this, EventArgs.Empty);
        }
    }
}
