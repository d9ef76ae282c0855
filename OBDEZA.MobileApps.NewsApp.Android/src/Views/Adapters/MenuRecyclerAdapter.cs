/*
 * Shows a flat list of menu items, with one row layout and holder type chosen for the whole list
 * by the menu type given at construction. One row is highlighted at a time, tracked by its adapter
 * position and a weak reference to its holder. UpdateData sets the position before a rebind, and
 * SelectSingleItem records it from the holder. Holders report clicks through ItemClick, which
 * raises either ItemClicked or ItemDoubleClicked. SetSelected needs the adapter to be attached to
 * a RecyclerView that still uses it.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using Java.Interop;
using OBDEZA.MobileApps.NewsApp.Android.Events;
using OBDEZA.MobileApps.NewsApp.Android.Helpers;
using OBDEZA.MobileApps.NewsApp.Android.Views.ViewHolder;
using OBDEZA.MobileApps.NewsApp.Android.Views.ViewHolder.Menu;
using OBDEZA.MobileApps.NewsApp.Models.Configuration;
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;
using OBDEZA.MobileApps.NewsApp.Screens.ViewModels.Menu;
using OBDEZA.MobileApps.Utilities.Diagnostics;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.Adapters
{
    using Menu = OBDEZA.MobileApps.NewsApp.Menu;

    public class MenuRecyclerAdapter : RecyclerView.Adapter
    {
        public const int NothingSelected = -1;

        private readonly List<MenuItemViewModel> _menuItems;
        private readonly IMenuConfiguration _menuConfiguration;
        /// <summary>
        /// Serialises SelectSingleItem so its deselect and select steps run as one unit.
        /// </summary>
        private readonly object _lockObject;

        /// <summary>
        /// Weak reference, so a recycled or released holder is not kept alive by the selection.
        /// </summary>
        private WeakReference<BaseMenuViewHolder> _selectedView;
        private int _selectedPosition;

        public event EventHandler<MenuItemClickedEventArgs> ItemClicked;
        public event EventHandler<MenuItemClickedEventArgs> ItemDoubleClicked;

        public MenuRecyclerAdapter(Menu.MenuType type, IMenuConfiguration menuConfiguration)
        {
            _menuItems = new List<MenuItemViewModel>();
            _lockObject = new object();
            _menuConfiguration = menuConfiguration;

            Type = type;
            _selectedPosition = NothingSelected;
        }

        public Menu.MenuType Type { get; }

        /// <summary>
        /// A null list leaves the adapter empty. The selected position is set before
        /// NotifyDataSetChanged, so the rebind highlights the row at that position, or clears
        /// highlights with the default NothingSelected.
        /// </summary>
        public void UpdateData(List<MenuItemViewModel> menuItems, int selectedPosition = NothingSelected)
        {
            _menuItems.Clear();
            _selectedPosition = selectedPosition;

            if (menuItems != null)
            {
                _menuItems.AddRange(menuItems);
            }

            NotifyDataSetChanged();
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            // Every holder bound here is cast to BaseMenuViewHolder; positions past the list get a
            // null item.
            var menuViewHolder = (BaseMenuViewHolder)holder;
            if (position >= _menuItems.Count)
            {
                // ReSharper disable once AssignNullToNotNullAttribute
                menuViewHolder.MenuItem = null;
                return;
            }

            menuViewHolder.MenuItem = _menuItems[position];

            // A rebound selected row re-applies its visual state; every other row is drawn
            // unselected, so a recycled view does not stay highlighted.
            if (position == _selectedPosition)
            {
                SelectSingleItem(menuViewHolder);
            }
            else
            {
                // With nothing selected, the remembered holder is unhighlighted too, for example
                // after UpdateData is called with the default selection.
                if (_selectedPosition == NothingSelected)
                {
                    DeselectSingleItem();
                }

                menuViewHolder.SetVisualSelectedState(false);
            }
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            var inflater = (LayoutInflater)parent.Context.GetSystemService("layout_inflater");
            // viewType is not used: Main and Bottom inflate the same layout with different
            // holders, Sub uses the sub-link layout, and any other type gets an empty footer.
            switch (Type)
            {
                case Menu.MenuType.Main:
                    return new MainMenuViewHolder(inflater.Inflate(Resource.Layout.menu_main_link, parent, false), this, _menuConfiguration);
                case Menu.MenuType.Sub:
                    return new SubMenuViewHolder(inflater.Inflate(Resource.Layout.menu_sub_link, parent, false), this, _menuConfiguration);
                case Menu.MenuType.Bottom:
                    return new BottomMenuViewHolder(inflater.Inflate(Resource.Layout.menu_main_link, parent, false), this, _menuConfiguration);
                default:
                    return new EmptyFooterViewHolder(new View(parent.Context));
            }
        }

        public override int ItemCount => _menuItems.Count;

        public void SelectSingleItem(BaseMenuViewHolder viewHolder)
        {
            lock (_lockObject)
            {
                // The old highlight is cleared first; if the new holder is disposed or null, the
                // method stops there and the recorded position stays as it was.
                DeselectSingleItem();

                if (viewHolder.IsDisposedOrNull())
                {
                    return;
                }

                viewHolder.SetVisualSelectedState(true);
                _selectedView = new WeakReference<BaseMenuViewHolder>(viewHolder);
                // The holder's AdapterPosition becomes the selected position that later binds
                // re-apply.
                _selectedPosition = viewHolder.AdapterPosition;
            }
        }

        private WeakReference<RecyclerView> _recyclerView;

        public void SetSelected(int position)
        {
            // Returns early when not attached, when the RecyclerView has been collected, or when
            // that view now shows a different adapter.
            if (_recyclerView is null || !_recyclerView.TryGetTarget(out var recyclerView)
                                      || recyclerView.GetAdapter() != this)
            {
                return;
            }

            var viewHolder = recyclerView.FindViewHolderForAdapterPosition(position) as BaseMenuViewHolder;
            // No holder exists for a position that is not laid out, so the miss is logged and
            // nothing is selected.
            if (viewHolder?.ItemView is null)
            {
                Logger.Log(LoggerLevel.Error, string.Format("viewHolder for position {0} was null in MenuRecyclerAdapater. No menu item set to selected.", position));
                return;
            }

            // An already highlighted row is left alone.
            if (!viewHolder.ItemView.Selected)
            {
                SelectSingleItem(viewHolder);
            }
        }

        public void ItemClick(MenuItemViewModel menuItem, bool doubleClicked, bool isBottom)
        {
            // The same arguments, holding the item and the isBottom flag, go to exactly one of the
            // two events.
            var eventArgs = new MenuItemClickedEventArgs(menuItem, isBottom);
            if (doubleClicked)
            {
                ItemDoubleClicked?.Invoke(this, eventArgs);
            }
            else
            {
                ItemClicked?.Invoke(this, eventArgs);
            }
        }

        public override void OnAttachedToRecyclerView(RecyclerView recyclerView)
        {
            base.OnAttachedToRecyclerView(recyclerView);
            _recyclerView = new WeakReference<RecyclerView>(recyclerView);
        }

        public override void OnDetachedFromRecyclerView(RecyclerView recyclerView)
        {
            _recyclerView = null;
            base.OnDetachedFromRecyclerView(recyclerView);
        }

        [Preserve]
        public override void OnViewAttachedToWindow(Java.Lang.Object holder)
        {
            base.OnViewAttachedToWindow(holder);
            // Holders that implement the lifecycle interface are told when they enter and leave
            // the window.
            if (holder is IViewHolderLifecycle viewHolderLifecycle)
            {
                viewHolderLifecycle.OnAttachedToWindow();
            }
        }

        [Preserve]
        public override void OnViewDetachedFromWindow(Java.Lang.Object holder)
        {
            base.OnViewDetachedFromWindow(holder);
            if (holder is IViewHolderLifecycle viewHolderLifecycle)
            {
                viewHolderLifecycle.OnDetachedFromWindow();
            }
        }

        private void DeselectSingleItem()
        {
            // Only a live, undisposed holder is unhighlighted and forgotten; otherwise the weak
            // reference is kept as it is.
            if (_selectedView != null && _selectedView.TryGetTarget(out var selectedViewHolder) && !selectedViewHolder.IsDisposedOrNull())
            {
                selectedViewHolder.SetVisualSelectedState(false);
                _selectedView = null;
            }
        }

        #region Implement Dispose

        private bool _disposed;

        protected override void Dispose(bool disposing)
        {
            // The flag makes the list clear run once even if Dispose is called repeatedly; the
            // base class is still called each time.
            if (disposing && !_disposed)
            {
                _disposed = true;
                _menuItems.Clear();
            }

            base.Dispose(disposing);
        }

        #endregion
    }
}
