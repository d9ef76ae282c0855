/*
 * Shared base for menu rows. Assigning MenuItem redraws the row: it shows the item's name, with an
 * external link marker when configured, or, when the item has an icon URL, the icon loaded through
 * Picasso in place of the text. Taps are wired in OnAttachedToWindow and removed in
 * OnDetachedFromWindow. A tap asks the adapter to make this row the single selection and then
 * reports the item, its prior selected state and whether it is a bottom row. Subclasses supply
 * StyleViews and may override IsBottom and the selection visuals.
 */
using System;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using Autofac;
using OBDEZA.MobileApps.Components.Android.Extensions;
using OBDEZA.MobileApps.Components.Android.Helpers;
using OBDEZA.MobileApps.NewsApp.Android.Bootstrap;
using OBDEZA.MobileApps.NewsApp.Android.Helpers;
using OBDEZA.MobileApps.NewsApp.Android.Views.Adapters;
using OBDEZA.MobileApps.NewsApp.Models.Configuration;
using OBDEZA.MobileApps.NewsApp.Screens.ViewModels.Menu;
using OBDEZA.MobileApps.Utilities.Models;
using Square.Picasso;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.ViewHolder.Menu
{
    public abstract class BaseMenuViewHolder : RecyclerView.ViewHolder, IViewHolderLifecycle
    {
        protected readonly IMenuConfiguration MenuConfiguration;

        /// <summary>
        /// Held weakly so the holder does not keep the adapter alive; when the adapter is gone,
        /// taps are ignored.
        /// </summary>
        private readonly WeakReference<MenuRecyclerAdapter> _adapter;
        private readonly Picasso _picasso;
        private readonly ImageView _externalLinkIcon;
        private readonly LinearLayout _nameContainer;
        private readonly ImageView _imageView;

        /// <summary>
        /// Assigned in this constructor before any subclass constructor body runs, so subclasses
        /// may style it from their constructors.
        /// </summary>
        protected TextView TextView;

        private MenuItemViewModel _menuItem;

        protected abstract void StyleViews(View view);

        public MenuItemViewModel MenuItem
        {
            private get => _menuItem;
            // Setting the item redraws at once, using the views found in the constructor. The
            // private getter is read only by the click handler.
            set
            {
                _menuItem = value;
                RefreshUI();
            }
        }

        protected BaseMenuViewHolder(View view, MenuRecyclerAdapter adapter, IMenuConfiguration menuConfiguration)
        : base(view)
        {
            MenuConfiguration = menuConfiguration;
            // The Picasso instance is resolved from the app's Autofac container.
            _picasso = App.Container.Resolve<Picasso>();
            _adapter = new WeakReference<MenuRecyclerAdapter>(adapter);

            TextView = view.FindViewById<TextView>(Resource.Id.navigationTextView);
            _imageView = view.FindViewById<ImageView>(Resource.Id.imageView);
            _nameContainer = view.FindViewById<LinearLayout>(Resource.Id.nameContainer);
            _externalLinkIcon = view.FindViewById<ImageView>(Resource.Id.externalLinkIcon);
            
        }

        public virtual void OnAttachedToWindow()
        {
            // Wiring is skipped when IsDisposedOrNull reports the item view unusable; the detach
            // path applies the same check.
            if (!ItemView.IsDisposedOrNull())
            {
                ItemView.Click += OnClick;
            }
        }

        public virtual void OnDetachedFromWindow()
        {
            if (!ItemView.IsDisposedOrNull())
            {
                ItemView.Click -= OnClick;
            } 
        }

        public virtual void SetVisualSelectedState(bool selected)
        {
            if (ItemView.IsDisposedOrNull())
            {
                return;
            }

            ItemView.Selected = selected;
        }

        protected virtual bool IsBottom => false;

        private void RefreshUI()
        {
            // A null, empty or whitespace Icon means a text row. Each branch shows exactly one of
            // the name container and the image view.
            if (string.IsNullOrWhiteSpace(_menuItem.Icon))
            {
                _nameContainer.Visibility = ViewStates.Visible;
                _imageView.Visibility = ViewStates.Gone;

                TextView.Text = _menuItem.Name;
                SetExternalLinkDrawable();
            }
            else
            {
                _nameContainer.Visibility = ViewStates.Gone;
                _imageView.Visibility = ViewStates.Visible;
                // Fit and CenterInside scale the image to the view bounds without cropping it.
                _picasso.Load(_menuItem.Icon)
                    .Fit()
                    .CenterInside()
                    .Into(_imageView, new MenuItemIconPicassoCallback(_imageView));
            }
        }
        private void SetExternalLinkDrawable()
        {
            // The external link marker needs both the configuration flag and an external-link
            // item. Every other case hides it, which also resets recycled rows.
            if (MenuConfiguration.ShowExternalIcon && _menuItem.HyperLinkType == HyperlinkTypeEnum.ExternalLink)
            {
                _externalLinkIcon.Visibility = ViewStates.Visible;
            }
            else
            {
                _externalLinkIcon.Visibility = ViewStates.Gone;
            }
        }

        private void OnClick(object sender, EventArgs e)
        {
            // Captured before SelectSingleItem runs, so ItemClick receives the text view's
            // selected state as it was at the tap. For example, it receives true if the row was
            // already selected.
            var selectStateTarget = !TextView.Selected;

            if (_adapter.TryGetTarget(out var adapter))
            {
                adapter.SelectSingleItem(this);
                adapter.ItemClick(MenuItem, !selectStateTarget, IsBottom);
            }
        }
    }
    
}
