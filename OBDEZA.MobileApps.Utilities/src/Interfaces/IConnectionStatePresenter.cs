/*
 * Contract for showing a connection state view, optionally with the current retry attempt and next
 * attempt time. It also dismisses the view, either plainly or after resetting to GoodConnection.
 */
using OBDEZA.MobileApps.Utilities.Network;
using System;

namespace OBDEZA.MobileApps.Utilities.Interfaces
{
    public interface IConnectionStatePresenter
    {
        bool IsConnectionViewShown { get; }

        void Show(InternetConnectionState connectionState, int currentAttempt = 0, DateTime? nextAttempt = null);

        void ResetToGoodConnectionAndDismiss();

        void Dismiss();
    }
}
