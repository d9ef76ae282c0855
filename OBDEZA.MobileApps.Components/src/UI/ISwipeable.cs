namespace OBDEZA.MobileApps.Components.UI
{
    /// <summary>
    /// Position of an item within a swipeable set.
    /// </summary>
    public interface ISwipeable
    {
        int Index { get; set; }
    }
}
