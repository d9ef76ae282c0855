/*
 * Immutable event data carrying the entered search text, set once at construction.
 */
using System;

namespace OBDEZA.MobileApps.NewsApp.Android.Events
{
    public class SearchEventArgs : EventArgs
    {
        public string SearchText { get; }

        public SearchEventArgs(string searchText)
        {
            SearchText = searchText;
        }
    }
}
