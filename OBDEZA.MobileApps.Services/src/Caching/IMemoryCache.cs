namespace OBDEZA.MobileApps.Services.Caching
{
    /// <summary>
    /// The memory cache, registered as its own service so that callers can ask for it by kind.
    /// </summary>
    public interface IMemoryCache : ICache
    {
    }
}
