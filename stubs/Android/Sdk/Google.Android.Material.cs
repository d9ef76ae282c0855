// Stands in for the Google Material Components SDK (snackbars, bottom navigation, app bar).
using System;
using Android.Content;
using Android.Content.Res;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Google.Android.Material.Snackbar
{
    public partial interface IContentViewCallback
    {
        void AnimateContentIn(int delay, int duration);

        void AnimateContentOut(int delay, int duration);
    }

    /// <summary>
    /// A bar shown at the bottom of a view: Show adds it to its parent, and Dismiss, or the end of
    /// its duration (posted to the main thread), removes it.
    /// </summary>
    public abstract partial class BaseTransientBottomBar : Java.Lang.Object
    {
        public const int LengthIndefinite = -2;
        public const int LengthShort = -1;
        public const int LengthLong = 0;

        protected BaseTransientBottomBar(ViewGroup parent, View content, IContentViewCallback contentViewCallback)
        {
            Parent = parent;
            View = new FrameLayout(parent?.Context);
            ((FrameLayout)View).AddView(content);
        }

        internal ViewGroup Parent { get; }

        public View View { get; }

        public int Duration { get; private set; } = LengthLong;

        public bool IsShown { get; private set; }

        /// <summary>
        /// This stub has no queue, so a bar shows at once even while another is up. This property
        /// is therefore just IsShown. Material's manager shows one bar at a time and queues the
        /// rest.
        /// </summary>
        public bool IsShownOrQueued => IsShown;

        public BaseTransientBottomBar SetDuration(int duration)
        {
            Duration = duration;
            return this;
        }

        public void Show()
        {
            if (IsShown)
                return;
            IsShown = true;
            Parent.AddView(View);
            if (Duration != LengthIndefinite)
                new global::Android.OS.Handler().PostDelayed(Dismiss, Duration == LengthShort ? 1500 : Duration == LengthLong ? 2750 : Duration);
        }

        public void Dismiss()
        {
            // The view is removed at once, without the animation out that Material plays.
            if (IsShown)
                Parent.RemoveView(View);
            IsShown = false;
        }
    }

    public sealed partial class Snackbar : BaseTransientBottomBar
    {
        private Snackbar(ViewGroup parent, View content) : base(parent, content, null)
        {
        }

        /// <summary>
        /// A snackbar for the view's nearest root, its text in a TextView with the app's
        /// "snackbar_text" id.
        /// </summary>
        public static Snackbar Make(View view, string text, int duration)
        {
            var context = view.Context;
            var content = new LinearLayout(context);
            var textView = new TextView(context) { Id = context.Resources.GetIdentifier("snackbar_text", "id", context.PackageName), Text = text };
            content.AddView(textView);
            var snackbar = new Snackbar(view.RootView as ViewGroup, content);
            snackbar.SetDuration(duration);
            return snackbar;
        }
    }
}

namespace Google.Android.Material.BottomNavigation
{
    public partial class BottomNavigationView : FrameLayout
    {
        public BottomNavigationView(Context context) : base(context)
        {
            AddView(new BottomNavigationMenuView(context));
        }

        public BottomNavigationView(Context context, IAttributeSet attrs) : this(context)
        {
        }

        protected BottomNavigationView(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        private int _selectedItemId;

        public IMenu Menu => (IMenu)GetChildAt(0);

        public event EventHandler<NavigationItemSelectedEventArgs> NavigationItemSelected;

        /// <summary>The checked item; setting it selects that item as a tap on it does.</summary>
        public int SelectedItemId
        {
            get => _selectedItemId;
            set => Select(value);
        }

        internal void Select(int itemId)
        {
            var menuView = (BottomNavigationMenuView)GetChildAt(0);
            IMenuItem selected = null;
            for (var i = 0; i < menuView.ChildCount; i++)
            {
                var item = (BottomNavigationItemView)menuView.GetChildAt(i);
                // An id with no item still unchecks every item here, yet raises no event and keeps
                // _selectedItemId; in Material an unknown id leaves the menu as it is.
                item.SetChecked(item.Id == itemId);
                if (item.Id == itemId)
                    selected = item;
            }

            if (selected == null)
                return;
            _selectedItemId = itemId;
            // Handled starts true and is never read back, so the item stays checked whatever a
            // handler sets; in Material a listener that returns false leaves the selection
            // unchanged.
            NavigationItemSelected?.Invoke(this, new NavigationItemSelectedEventArgs(true, selected));
        }

        public partial class NavigationItemSelectedEventArgs : EventArgs
        {
            public NavigationItemSelectedEventArgs(bool handled, IMenuItem item)
            {
                Handled = handled;
                Item = item;
            }

            public bool Handled { get; set; }

            public IMenuItem Item { get; }
        }

        public ColorStateList ItemIconTintList { get; set; }

        public int LabelVisibilityMode { get; set; } = -1;
    }

    /// <summary>The menu of a bottom navigation view: one item view per menu item.</summary>
    public partial class BottomNavigationMenuView : ViewGroup, IMenu
    {
        public BottomNavigationMenuView(Context context) : base(context)
        {
        }

        public IMenuItem Add(int groupId, int itemId, int order, Java.Lang.ICharSequence title)
        {
            var item = new BottomNavigationItemView(Context) { Id = itemId };
            item.SetTitle(title);
            item.Click += (sender, e) => (Parent as BottomNavigationView)?.Select(itemId);
            AddView(item);
            return item;
        }

        public void Clear() => RemoveAllViews();
    }

    public partial class BottomNavigationItemView : FrameLayout, IMenuItem
    {
        private readonly TextView _smallLabel;
        private readonly TextView _largeLabel;

        public BottomNavigationItemView(Context context) : base(context)
        {
            var labels = new Google.Android.Material.Internal.BaselineLayout(context);
            _smallLabel = new TextView(context);
            _largeLabel = new TextView(context);
            _largeLabel.Visibility = ViewStates.Invisible;
            labels.AddView(_smallLabel);
            labels.AddView(_largeLabel);
            AddView(new ImageView(context));
            AddView(labels);
        }

        public bool IsChecked { get; private set; }

        public int ItemId => Id;

        public global::Android.Graphics.Drawables.Drawable Icon { get; private set; }

        public Java.Lang.ICharSequence TitleFormatted => _largeLabel.TextFormatted;

        /// <summary>A checked item shows its large label, the others their small one.</summary>
        public void SetChecked(bool @checked)
        {
            IsChecked = @checked;
            _smallLabel.Visibility = @checked ? ViewStates.Invisible : ViewStates.Visible;
            _largeLabel.Visibility = @checked ? ViewStates.Visible : ViewStates.Invisible;
        }

        public IMenuItem SetIcon(global::Android.Graphics.Drawables.Drawable icon)
        {
            Icon = icon;
            return this;
        }

        internal void SetTitle(Java.Lang.ICharSequence title)
        {
            _smallLabel.TextFormatted = title;
            _largeLabel.TextFormatted = title;
        }
    }
}

namespace Google.Android.Material.Internal
{
    public partial class BaselineLayout : ViewGroup
    {
        public BaselineLayout(Context context) : base(context)
        {
        }
    }
}

namespace Google.Android.Material.AppBar
{
    public partial class AppBarLayout : LinearLayout
    {
        public AppBarLayout(Context context) : base(context)
        {
        }

        public AppBarLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public partial class ScrollingViewBehavior : Java.Lang.Object
        {
        }
    }
}
