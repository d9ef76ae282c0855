namespace OBDEZA.MobileApps.Services.Caching
{
    /// <summary>
    /// The persistent cache, registered as its own service so that callers can ask for it by kind.
    /// </summary>
    public interface IPersistentCache : ICache
    {
    }
}
