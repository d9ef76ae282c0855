/*
 * Flag that a view reads or sets to ask for a refresh.
 */
namespace OBDEZA.MobileApps.Components.UI
{
    public interface IPullToRefresh
    {
        bool ShouldRefresh { get; set; }
    }
}
