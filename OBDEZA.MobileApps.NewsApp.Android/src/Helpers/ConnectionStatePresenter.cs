/*
 * Shows a snackbar describing connection problems and counts down to the next retry. Show picks a
 * localized message for the state, with Dutch fallback texts, and stores the next attempt time. On
 * the UI thread it then creates or updates one reused ConnectionSnackBar. If an attempt time is
 * given, it starts a one-second timer. Each tick rebuilds the retrying message from
 * _nextAttemptTime and updates the snackbar text. Dismiss stops the timer, clears the time and
 * hides the bar. The timer fires on a thread-pool thread, so all snackbar changes go through the
 * dispatcher.
 */
using System;
using OBDEZA.MobileApps.NewsApp.Android.Views;
using OBDEZA.MobileApps.Services.Configuration;
using OBDEZA.MobileApps.Utilities.Diagnostics;
using OBDEZA.MobileApps.Utilities.Helpers;
using OBDEZA.MobileApps.Utilities.Interfaces;
using OBDEZA.MobileApps.Utilities.Network;
using Android.Views;
using Timer = System.Timers.Timer;

namespace OBDEZA.MobileApps.NewsApp.Android.Helpers
{
	public class ConnectionStatePresenter : IConnectionStatePresenter
	{
		/// <summary>
		/// The tick interval: the countdown text is refreshed once per second.
		/// </summary>
		private const int TimerIntervalInMs = 1000;
		private readonly ISettingsService _settingsService;
		private readonly IDispatchOnUIThread _dispatcher;

		private ConnectionSnackBar _currentSnackbar;
		private Timer _retryCountdownTimer;
		/// <summary>
		/// Null means no retry is scheduled. Both the message choice and the timer tick read this
		/// field.
		/// </summary>
		private DateTime? _nextAttemptTime;

		/// <summary>
		/// Read when the snackbar is first made. The snackbar stays attached to that view for later
		/// Show calls.
		/// </summary>
		private static View CurrentView => NewsAppApplication.Instance.CurrentRootView;

		/// <summary>
		/// Check if view is shown or will be shown
		/// </summary>
		/// <value><c>true</c> if is shown; otherwise, <c>false</c>.</value>
		public bool IsConnectionViewShown => _currentSnackbar != null && _currentSnackbar.IsShownOrQueued;

		public ConnectionStatePresenter(ISettingsService settingsService, IDispatchOnUIThread dispatcher)
		{
			_dispatcher = dispatcher;
			_settingsService = settingsService;
		}

		public void Show(InternetConnectionState connectionState, int currentAttempt = 0, DateTime? nextAttempt = null)
		{
			// Stored before the message is built, because GetCorrespondingMessage reads it in the
			// retrying case.
			_nextAttemptTime = nextAttempt;

			string message = GetCorrespondingMessage(connectionState);

			// States with no message (the default branch) return without touching the snackbar or
			// the timer.
			if (string.IsNullOrEmpty(message))
			{
				return;
			}

			_dispatcher.BeginInvoke(() =>
			{
				// The snackbar is made once and reused. Later calls only replace its text and show
				// it again if it was dismissed.
				if (_currentSnackbar == null)
				{
					_currentSnackbar = ConnectionSnackBar.Make(CurrentView, message, ConnectionSnackBar.LengthIndefinite);
					_currentSnackbar.Show();
				}
				else
				{
					_currentSnackbar.SetText(message);

					if (!_currentSnackbar.IsShownOrQueued)
					{
						_currentSnackbar.Show();
					}
				}
			});

			// A timer that is already running is kept, so a new nextAttempt only changes the time
			// it counts down to.
			if (_nextAttemptTime.HasValue && _retryCountdownTimer == null)
			{
				_retryCountdownTimer = new Timer(TimerIntervalInMs) { AutoReset = true };
				_retryCountdownTimer.Elapsed += RetryCountDown;
				_retryCountdownTimer.Start();
			}
		}

		public void Dismiss()
		{
			StopTimer();
			// Cleared so that a tick already in flight sees no attempt time and stops instead of
			// updating the text.
			_nextAttemptTime = null;
			_dispatcher.BeginInvoke(() =>
			{
				if (_currentSnackbar != null && _currentSnackbar.IsShownOrQueued)
				{
					_currentSnackbar.Dismiss();
				}
			});
		}

		public void ResetToGoodConnectionAndDismiss()
		{
			Dismiss();
		}

		private string GetCorrespondingMessage(InternetConnectionState connectionState)
		{
			var message = string.Empty;

			switch (connectionState)
			{
				case InternetConnectionState.RequestFailed:
					message = _settingsService.GetWord(WordIdentifier.ConnectionWarningRequestFailed,
						message = "Technische storing. Probeer later opnieuw.");
					break;

				case InternetConnectionState.RetryingTimerStarted:
					// Example: with the next attempt 4.2 s away, the first branch shows
					// Math.Ceiling(4.2) = 5 seconds. Exactly 1.0 s or 0.6 s away gives the
					// singular one-second text. No attempt time gives the check-settings text. A
					// time already past falls through to the plain problem text.
					var tryingOverMessageFormatted = _settingsService.GetWord(WordIdentifier.ConnectionWarningRequestFailTryAgainSeconds,
						"Verbindingsprobleem. Opnieuw proberen over {0} seconden...");
					if (!string.IsNullOrEmpty(tryingOverMessageFormatted) && _nextAttemptTime.HasValue &&
					    _nextAttemptTime.Value.Subtract(DateTime.Now).TotalSeconds > 1)
					{
						message = string.Format(tryingOverMessageFormatted, Math.Ceiling(_nextAttemptTime.Value.Subtract(DateTime.Now).TotalSeconds));
					}
					else if (_nextAttemptTime.HasValue &&
					         _nextAttemptTime.Value.Subtract(DateTime.Now).TotalSeconds > 0)
					{
						message = _settingsService.GetWord(WordIdentifier.ConnectionWarningRequestFailTryAgainSecond,
							"Verbindingsprobleem. Opnieuw proberen over 1 seconde...");
					}
					else if (!_nextAttemptTime.HasValue)
					{
						message = _settingsService.GetWord(WordIdentifier.ConnectionWarningRequestFailPleaseCheckSettings,
							"Verbindingsprobleem. Bekijk je netwerkinstellingen en probeer opnieuw.");
					}
					else
					{
						message = _settingsService.GetWord(WordIdentifier.ConnectionWarningRequestFailTryAgain,
							"Verbindingsprobleem...");
					}

					break;

				case InternetConnectionState.UnableToConnect:
					message = _settingsService.GetWord(WordIdentifier.ConnectionWarningUnableToConnect, "Geen internetverbinding");
					break;

				// Any other state gives an empty message, which makes Show return early.
				default:
					message = string.Empty;
					break;
			}
			return message;
		}

		/// <summary>
		/// Once the attempt time has passed, ticks keep setting the plain problem text. Only a
		/// cleared _nextAttemptTime or an empty message stops the timer from here.
		/// </summary>
		private void RetryCountDown(object sender, System.Timers.ElapsedEventArgs e)
		{
			var message = GetCorrespondingMessage(InternetConnectionState.RetryingTimerStarted);

			if (_nextAttemptTime.HasValue && !string.IsNullOrEmpty(message))
			{
				_dispatcher.BeginInvoke(() => { _currentSnackbar?.SetText(message); });
				return;
			}

			StopTimer();
		}

		private void StopTimer()
		{
			if (_retryCountdownTimer != null)
			{
				// Unsubscribed before stopping so the handler is detached even if a tick is raised
				// during shutdown.
				_retryCountdownTimer.Elapsed -= RetryCountDown;
			}
			_retryCountdownTimer?.Stop();
			_retryCountdownTimer?.Close();
			_retryCountdownTimer?.Dispose();
			// Set to null so the next Show with an attempt time creates a fresh timer.
			_retryCountdownTimer = null;
		}
	}
}
