namespace OBDEZA.MobileApps.Services.Caching
{
    /// <summary>
    /// Chooses whether cached data lives only in memory or survives restarts.
    /// </summary>
    public enum CacheType
    {
        InMemory,
        Persistent,

        // Other names the code uses for the values above.
        Memory = InMemory
    }
}
