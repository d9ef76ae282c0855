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

        NoConnectionNoRetry
    }
}
