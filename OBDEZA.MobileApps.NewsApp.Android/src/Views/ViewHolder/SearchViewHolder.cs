/*
 * Adapts a SearchView, which serves as the row's item view itself, for use inside a list. The
 * holder passes the hint and keyboard listener to the view and re-raises its text and focus events
 * as its own. It also forwards clear and focus requests back to the view.
 */
using System;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using OBDEZA.MobileApps.NewsApp.Android.Events;
using OBDEZA.MobileApps.NewsApp.Android.Listeners;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.ViewHolder
{
    public class SearchViewHolder : RecyclerView.ViewHolder
    {
        public event EventHandler<SearchEventArgs> SearchTextUpdated;
        public event EventHandler<SearchFocusChangedEventArgs> SearchFocusChanged;

        private SearchView _searchView;
        private bool _disposed;

        public SearchViewHolder(View itemView, string searchHint, ISearchKeyboardListener keyboardListener) : base(itemView)
        {
            // The item view must be a SearchView, otherwise this cast throws.
            _searchView = (SearchView)itemView;
            _searchView.SearchTextUpdatedHandler += SearchTextUpdateInvoke;
            _searchView.SearchFocusChanged += SearchFocusChangedInvoke;
            _searchView.KeyboardListener = keyboardListener;
            _searchView.SearchHint = searchHint;
        }

        private void SearchFocusChangedInvoke(object sender, SearchFocusChangedEventArgs e)
        {
            // The original sender is passed through, so subscribers receive the SearchView rather
            // than this holder.
            SearchFocusChanged?.Invoke(sender, e);
        }

        private void SearchTextUpdateInvoke(object sender, SearchEventArgs e)
        {
            SearchTextUpdated?.Invoke(sender, e);
        }

        public void ClearSearchText()
        {
            _searchView.ClearSearchText();
        }

        public void RestoreFocus()
        {
            _searchView.FocusSearchView();
        }

        protected override void Dispose(bool disposing)
        {
            // The _disposed flag makes repeated calls skip the cleanup. Once _searchView is null,
            // ClearSearchText and RestoreFocus must not be called.
            if (disposing && !_disposed)
            {
                _disposed = true;
                _searchView.SearchTextUpdatedHandler -= SearchTextUpdateInvoke;
                _searchView = null;
            }
            base.Dispose(disposing);
        }
    }
}
