namespace OBDEZA.MobileApps.Components.UI
{
    /// <summary>
    /// Scrolls a view back to its top.
    /// </summary>
    public interface IScrollToTop
    {
        void ScrollToTop();
    }
}
