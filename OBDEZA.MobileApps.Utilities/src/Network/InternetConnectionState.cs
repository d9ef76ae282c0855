namespace OBDEZA.MobileApps.Utilities.Network
{
    /// <summary>
    /// Only BadConnectionRetry implies that another attempt will follow.
    /// </summary>
    public enum InternetConnectionState
    {
        GoodConnection,

        TechnicalIssueNoRetry,

        BadConnectionRetry,

        NoConnectionNoRetry,

        // The names the request tracker and the presenter use for the same states.
        NotConnected = NoConnectionNoRetry,

        UnableToConnect = NoConnectionNoRetry,

        ReConnecting = TechnicalIssueNoRetry,

        RequestFailed = TechnicalIssueNoRetry,

        NotReachable = BadConnectionRetry,

        RetryingTimerStarted = BadConnectionRetry
    }
}
