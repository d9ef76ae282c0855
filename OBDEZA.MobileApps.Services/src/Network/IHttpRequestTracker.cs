/*
 * Receives notices through a request's life: its start, its end with a RequestResultState, and
 * each retry with its attempt number and next attempt time. Connection state presenters can
 * subscribe and unsubscribe.
 */
using System;
using OBDEZA.MobileApps.Services.Models;
using OBDEZA.MobileApps.Utilities.Interfaces;

namespace OBDEZA.MobileApps.Services.Network
{
    public interface IHttpRequestTracker
    {
        void RequestStarted(string url);

        void RequestEnded(RequestResultState resultState, string url);

        void RetryAttempt(string url, int currentAttempt, DateTime nextAttempt);

        void Subscribe(IConnectionStatePresenter connectionStatePresenter);

        void Unsubscribe(IConnectionStatePresenter connectionStatePresenter);
    }
}
