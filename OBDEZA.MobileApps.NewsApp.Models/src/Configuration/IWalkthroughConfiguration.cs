using OBDEZA.MobileApps.Utilities.Models;

namespace OBDEZA.MobileApps.NewsApp.Models.Configuration
{
    /// <summary>
    /// Walkthrough screens read their style through this contract rather than a concrete class, so
    /// the look can change by supplying another implementation. The shown implementation returns
    /// the same fixed colours and font settings on every access.
    /// </summary>
    public interface IWalkthroughConfiguration
    {
        /// <summary>
        /// Returns the background Color of the Walkthrough screens.
        /// </summary>
        Color BackgroundColor { get; }

        /// <summary>
        /// Returns the button background Color for Join Now/Go fullscreen buttons in walkthroughs.
        /// </summary>
        Color ButtonBackgroundColor { get; }

        /// <summary>
        /// Returns the button text Color for Join Now/Go fullscreen buttons in walkthroughs.
        /// </summary>
        Color ButtonTextColor { get; }

        /// <summary>
        /// Returns the button font for Login/Join Now/Go fullscreen buttons in walkthroughs.
        /// </summary>
        Font ButtonFont { get; }

        /// <summary>
        /// Returns the main text Color for walkthroughs.
        /// </summary>
        Color TextColor { get; }

        /// <summary>
        /// Returns the main text font for walkthroughs.
        /// </summary>
        Font TextFont { get; }
        
    }
}
