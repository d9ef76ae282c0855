// Stands in for AndroidX AppCompat widgets, DrawerLayout, SwipeRefreshLayout, ConstraintLayout, CoordinatorLayout and CardView.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace AndroidX.AppCompat.Widget
{
    public partial class Toolbar : ViewGroup
    {
        public Toolbar(Context context) : base(context)
        {
        }

        public Toolbar(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        protected Toolbar(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }

    public partial class SwitchCompat : CompoundButton
    {
        public SwitchCompat(Context context) : base(context)
        {
        }

        public SwitchCompat(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public SwitchCompat(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        protected SwitchCompat(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public Drawable ThumbDrawable { get; set; } = new Drawable();

        public Drawable TrackDrawable { get; set; } = new Drawable();
    }
}

namespace AndroidX.DrawerLayout.Widget
{
    /// <summary>Holds drawers (children whose layout gravity is left or right) and opens and closes them at once.</summary>
    public partial class DrawerLayout : ViewGroup
    {
        public const int LockModeUnlocked = 0;
        public const int LockModeLockedClosed = 1;
        public const int LockModeLockedOpen = 2;
        public const int StateIdle = 0;

        private readonly HashSet<View> _openDrawers = new HashSet<View>();
        private readonly Dictionary<View, int> _lockModes = new Dictionary<View, int>();
        private int _lockMode;

        public DrawerLayout(Context context) : base(context)
        {
        }

        public DrawerLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public DrawerLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        protected DrawerLayout(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public event EventHandler<DrawerOpenedEventArgs> DrawerOpened;

        public event EventHandler<DrawerClosedEventArgs> DrawerClosed;

        public event EventHandler<DrawerStateChangedEventArgs> DrawerStateChanged;

        public int GetDrawerLockMode(View drawerView) => _lockModes.TryGetValue(drawerView, out var mode) ? mode : _lockMode;

        /// <summary>
        /// Only records the mode; AndroidX also closes drawers on LockModeLockedClosed and opens
        /// them on LockModeLockedOpen, which this stub does not.
        /// </summary>
        public void SetDrawerLockMode(int lockMode)
        {
            _lockMode = lockMode;
            _lockModes.Clear();
        }

        public void SetDrawerLockMode(int lockMode, View drawerView) => _lockModes[drawerView] = lockMode;

        public bool IsDrawerOpen(int gravity)
        {
            var drawer = FindDrawer(gravity);
            return drawer != null && _openDrawers.Contains(drawer);
        }

        /// <summary>
        /// Opens the drawer at once and raises DrawerOpened with StateIdle straight away; AndroidX
        /// animates the drawer and calls back only after it settles.
        /// </summary>
        public void OpenDrawer(int gravity)
        {
            var drawer = FindDrawer(gravity) ?? throw new ArgumentException("No drawer view found with gravity " + gravity);
            if (_openDrawers.Add(drawer))
            {
                DrawerOpened?.Invoke(this, new DrawerOpenedEventArgs(drawer));
                DrawerStateChanged?.Invoke(this, new DrawerStateChangedEventArgs(StateIdle));
            }
        }

        /// <summary>
        /// Closes every open drawer at once, with no animation; AndroidX slides them shut and
        /// reports DrawerClosed afterwards.
        /// </summary>
        public void CloseDrawers()
        {
            foreach (var drawer in new List<View>(_openDrawers))
            {
                _openDrawers.Remove(drawer);
                DrawerClosed?.Invoke(this, new DrawerClosedEventArgs(drawer));
                DrawerStateChanged?.Invoke(this, new DrawerStateChangedEventArgs(StateIdle));
            }
        }

        private View FindDrawer(int gravity)
        {
            var side = Side(gravity);
            for (var i = 0; i < ChildCount; i++)
            {
                var child = GetChildAt(i);
                if (child.LayoutParameters is LayoutParams lp && Side(lp.Gravity) == side && side != 0)
                    return child;
            }
            return null;
        }

        /// <summary>
        /// Start counts as left and End as right whatever the layout direction, unlike AndroidX,
        /// which resolves them against right-to-left layouts.
        /// </summary>
        private static int Side(int gravity)
        {
            var horizontal = gravity & 0x00800007;
            if (horizontal == (int)GravityFlags.Left || horizontal == (int)GravityFlags.Start)
                return 1;
            if (horizontal == (int)GravityFlags.Right || horizontal == (int)GravityFlags.End)
                return 2;
            return 0;
        }

        public new partial class LayoutParams : ViewGroup.MarginLayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height)
            {
            }

            public LayoutParams(int width, int height, int gravity) : base(width, height)
            {
                Gravity = gravity;
            }

            public LayoutParams(ViewGroup.LayoutParams source) : base(source)
            {
                if (source is LayoutParams drawer)
                    Gravity = drawer.Gravity;
            }

            public int Gravity { get; set; }
        }

        public partial class DrawerOpenedEventArgs : EventArgs
        {
            public DrawerOpenedEventArgs(View drawerView)
            {
                DrawerView = drawerView;
            }

            public View DrawerView { get; }
        }

        public partial class DrawerClosedEventArgs : EventArgs
        {
            public DrawerClosedEventArgs(View drawerView)
            {
                DrawerView = drawerView;
            }

            public View DrawerView { get; }
        }

        public partial class DrawerStateChangedEventArgs : EventArgs
        {
            public DrawerStateChangedEventArgs(int newState)
            {
                NewState = newState;
            }

            public int NewState { get; }
        }
    }
}

namespace AndroidX.SwipeRefreshLayout.Widget
{
    public partial class SwipeRefreshLayout : ViewGroup
    {
        public SwipeRefreshLayout(Context context) : base(context)
        {
        }

        public SwipeRefreshLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        protected SwipeRefreshLayout(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public bool Refreshing { get; set; }

        public event EventHandler Refresh;

        /// <summary>
        /// Always false here, so the child never blocks PerformRefresh; AndroidX checks whether its
        /// target child can scroll up.
        /// </summary>
        public virtual bool CanChildScrollUp() => false;

        /// <summary>Starts a refresh as the pull gesture would: only when the child cannot scroll up.</summary>
        public bool PerformRefresh()
        {
            if (!Enabled || Refreshing || CanChildScrollUp())
                return false;
            Refreshing = true;
            Refresh?.Invoke(this, EventArgs.Empty);
            return true;
        }
    }
}

namespace AndroidX.ConstraintLayout.Widget
{
    public partial class ConstraintLayout : ViewGroup
    {
        public ConstraintLayout(Context context) : base(context)
        {
        }

        public ConstraintLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public ConstraintLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        protected ConstraintLayout(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        protected override ViewGroup.LayoutParams GenerateDefaultLayoutParams() => new LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);

        public new partial class LayoutParams : ViewGroup.MarginLayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height)
            {
            }

            public LayoutParams(ViewGroup.LayoutParams source) : base(source)
            {
            }
        }
    }
}

namespace AndroidX.CoordinatorLayout.Widget
{
    public partial class CoordinatorLayout : ViewGroup
    {
        public CoordinatorLayout(Context context) : base(context)
        {
        }

        public CoordinatorLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        protected CoordinatorLayout(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        protected override ViewGroup.LayoutParams GenerateDefaultLayoutParams() => new LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);

        public new partial class LayoutParams : ViewGroup.MarginLayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height)
            {
            }

            public LayoutParams(ViewGroup.LayoutParams source) : base(source)
            {
            }

            public Java.Lang.Object Behavior { get; set; }
        }
    }
}

namespace AndroidX.CardView.Widget
{
    public partial class CardView : FrameLayout
    {
        public CardView(Context context) : base(context)
        {
        }

        public CardView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        protected CardView(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
