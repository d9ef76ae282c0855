/*
 * Event argument carrying the account that has just logged in; CurrentUser has a private setter,
 * so outside code sees it fixed at construction.
 */
using System;
using OBDEZA.MobileApps.Services.Authentication;

namespace OBDEZA.MobileApps.Components.Events
{
    public class UserLoggedInEventArgs : EventArgs
    {
        public UserLoggedInEventArgs(UserAccount currentUser)
        {
            CurrentUser = currentUser;
        }

        public UserAccount CurrentUser { get; private set; }
    }
}
