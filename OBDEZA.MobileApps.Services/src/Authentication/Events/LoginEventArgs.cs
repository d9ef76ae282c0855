/*
 * Event data holding one read-only flag, set at construction, that says whether the user is logged
 * in.
 */
using System;

namespace OBDEZA.MobileApps.Services.Authentication.Events
{

    public class LoginEventArgs : EventArgs
    {
        public bool IsLoggedIn { get; }

        public LoginEventArgs(bool isLoggedIn)
        {
            IsLoggedIn = isLoggedIn;
        }
    }
}
