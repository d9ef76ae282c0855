/*
 * Immutable search focus flag; it does not derive from EventArgs.
 */
namespace OBDEZA.MobileApps.NewsApp.Android.Events
{
    public class SearchFocusChangedEventArgs
    {
        public bool Focus { get; }

        public SearchFocusChangedEventArgs(bool focus)
        {
            Focus = focus;
        }
    }
}
