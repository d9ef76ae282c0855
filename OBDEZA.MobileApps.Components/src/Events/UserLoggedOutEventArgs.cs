/*
 * Event argument for a logout; it carries no data beyond the EventArgs base.
 */
using System;

namespace OBDEZA.MobileApps.Components.Events
{
    public class UserLoggedOutEventArgs : EventArgs
    {
        public UserLoggedOutEventArgs()
        {
        }
    }
}
