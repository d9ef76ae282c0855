// Stands in for the Android platform: Android.Views (views keep what is set on them; view groups hold children).
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Util;
using Android.Widget;

namespace Android.Views
{
    public enum ViewStates
    {
        Visible = 0,
        Invisible = 4,
        Gone = 8,
    }

    [Flags]
    public enum GravityFlags
    {
        NoGravity = 0,
        CenterHorizontal = 1,
        Left = 3,
        Right = 5,
        CenterVertical = 16,
        Center = 17,
        Top = 48,
        Bottom = 80,
        Start = 8388611,
        End = 8388613,
    }

    public enum MeasureSpecMode
    {
        Unspecified = 0,
        Exactly = 1073741824,
        AtMost = -2147483648,
    }

    public enum OverScrollMode
    {
        Always = 0,
        IfContentScrolls = 1,
        Never = 2,
    }

    public enum DescendantFocusability
    {
        BeforeDescendants = 131072,
        AfterDescendants = 262144,
        BlockDescendants = 393216,
    }

    public enum FocusSearchDirection
    {
        Backward = 1,
        Forward = 2,
        Left = 17,
        Up = 33,
        Right = 66,
        Down = 130,
    }

    public enum MotionEventActions
    {
        Down = 0,
        Up = 1,
        Move = 2,
        Cancel = 3,
    }

    public partial class ContextThemeWrapper : ContextWrapper
    {
        public ContextThemeWrapper()
        {
        }

    }

    public partial interface IViewParent
    {
        IViewParent Parent { get; }

        void RequestDisallowInterceptTouchEvent(bool disallowIntercept);
    }

    public partial interface IMenu
    {
        IMenuItem Add(int groupId, int itemId, int order, Java.Lang.ICharSequence title);

        void Clear();
    }

    public partial interface IMenuItem
    {
        int ItemId { get; }

        IMenuItem SetIcon(Drawable icon);
    }

    public partial interface IViewManager
    {
        void AddView(View view, ViewGroup.LayoutParams @params);

        void RemoveView(View view);
    }

    /// <summary>An activity's window: a decor view that holds the content view (id android.R.id.content).</summary>
    public partial class Window : Java.Lang.Object
    {
        private readonly FrameLayout _decor;
        private readonly FrameLayout _content;

        internal Window(Context context)
        {
            _decor = new FrameLayout(context);
            _content = new FrameLayout(context) { Id = Android.Resource.Id.Content };
            _decor.AddView(_content);
            _decor.DispatchAttachedToWindow();
        }

        public View DecorView => _decor;

        internal void SetContentView(View view)
        {
            _content.RemoveAllViews();
            if (view != null)
                _content.AddView(view);
        }

        internal View FindViewById(int id) => _decor.FindViewById(id);
    }

    public partial class View : Java.Lang.Object
    {
        private ViewStates _visibility = ViewStates.Visible;
        private IOnClickListener _onClickListener;
        private ViewTreeObserver _viewTreeObserver;

        public View(Context context)
        {
            Context = context;
        }

        public View(Context context, IAttributeSet attrs) : this(context)
        {
            ReadAttributes(attrs);
        }

        /// <summary>
        /// defStyleAttr is ignored here, and so is defStyleRes below; Android resolves default
        /// style values from them.
        /// </summary>
        public View(Context context, IAttributeSet attrs, int defStyleAttr) : this(context)
        {
            ReadAttributes(attrs);
        }

        public View(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : this(context)
        {
            ReadAttributes(attrs);
        }

        /// <summary>The layout attributes the platform's View constructor applies: android:visibility.</summary>
        private void ReadAttributes(IAttributeSet attrs)
        {
            // Only android:visibility is read, its value parsed case-insensitively against the
            // ViewStates names, so "gone" gives Gone; Android's View also applies id, padding,
            // background and many other attributes.
            for (var i = 0; i < (attrs?.AttributeCount ?? 0); i++)
            {
                if (attrs.GetAttributeName(i) == "android:visibility")
                    _visibility = Enum.Parse<ViewStates>(attrs.GetAttributeValue(i), true);
            }
        }


        public const int NoId = -1;

        public Context Context { get; private set; }

        public virtual int Id { get; set; } = NoId;

        public Java.Lang.Object Tag { get; set; }

        public IViewParent Parent { get; internal set; }

        public View RootView
        {
            get
            {
                var view = this;
                while (view.Parent is View parent)
                    view = parent;
                return view;
            }
        }

        public Android.Content.Res.Resources Resources => Context?.Resources;

        public ViewStates Visibility
        {
            get => _visibility;
            set => _visibility = value;
        }

        public bool IsShown
        {
            get
            {
                for (View view = this; view != null; view = view.Parent as View)
                {
                    if (view.Visibility != ViewStates.Visible)
                        return false;
                }
                return IsAttachedToWindow;
            }
        }

        public bool IsAttachedToWindow { get; private set; }

        public virtual bool Enabled { get; set; } = true;

        public virtual bool Selected { get; set; }

        public virtual bool Clickable { get; set; }

        public bool Focusable { get; set; }

        public bool FocusableInTouchMode { get; set; }

        public bool HasFocus { get; private set; }

        public bool ClipToOutline { get; set; }

        public float Alpha { get; set; } = 1f;

        public float Elevation { get; set; }

        public float TranslationX { get; set; }

        public float TranslationY { get; set; }

        public float ScaleX { get; set; } = 1f;

        public float ScaleY { get; set; } = 1f;

        public OverScrollMode OverScrollMode { get; set; } = OverScrollMode.IfContentScrolls;

        public ViewGroup.LayoutParams LayoutParameters { get; set; }

        public Drawable Background { get; set; }

        public int PaddingLeft { get; private set; }

        public int PaddingTop { get; private set; }

        public int PaddingRight { get; private set; }

        public int PaddingBottom { get; private set; }

        public int MinimumWidth { get; private set; }

        public int MinimumHeight { get; private set; }

        public int Left { get; private set; }

        public int Top { get; private set; }

        public int Right { get; private set; }

        public int Bottom { get; private set; }

        public int Width => Right - Left;

        public int Height => Bottom - Top;

        public int MeasuredWidth { get; private set; }

        public int MeasuredHeight { get; private set; }

        private int _scrollX;
        private int _scrollY;

        public int ScrollX
        {
            get => _scrollX;
            set => ScrollTo(value, _scrollY);
        }

        public int ScrollY
        {
            get => _scrollY;
            set => ScrollTo(_scrollX, value);
        }

        /// <summary>
        /// One Binder is shared by every attached view, whatever window it is in; Android gives
        /// each window its own token.
        /// </summary>
        public IBinder WindowToken => IsAttachedToWindow ? WindowTokenInstance : null;

        public ViewTreeObserver ViewTreeObserver => _viewTreeObserver ??= new ViewTreeObserver();

        public global::Android.Views.Animations.Animation Animation { get; private set; }

        public event EventHandler Click;

        public event EventHandler<FocusChangeEventArgs> FocusChange;

        private static readonly IBinder WindowTokenInstance = new Binder();

        public static View Inflate(Context context, int resource, ViewGroup root) => LayoutInflater.From(context).Inflate(resource, root);

        public T FindViewById<T>(int id) where T : View => FindViewById(id) as T;

        public View FindViewById(int id) => id == NoId ? null : FindViewTraversal(id);

        internal virtual View FindViewTraversal(int id) => Id == id ? this : null;

        public void SetBackgroundColor(Color color) => Background = new ColorDrawable(color);

        /// <summary>
        /// The resource id is ignored and the background cleared; Android loads the drawable the id
        /// names, and only id 0 clears it.
        /// </summary>
        public void SetBackgroundResource(int resid) => Background = null;

        public void SetBackgroundDrawable(Drawable background) => Background = background;

        public void SetPadding(int left, int top, int right, int bottom)
        {
            PaddingLeft = left;
            PaddingTop = top;
            PaddingRight = right;
            PaddingBottom = bottom;
        }

        public void SetMinimumWidth(int minWidth) => MinimumWidth = minWidth;

        public void SetMinimumHeight(int minHeight) => MinimumHeight = minHeight;

        public void SetOnClickListener(IOnClickListener l)
        {
            _onClickListener = l;
            if (l != null)
                Clickable = true;
        }

        /// <summary>Whether a click listener or Click handler is set, so that a tap on the view is heard.</summary>
        public bool HasOnClickListeners => _onClickListener != null || Click != null;

        /// <summary>Raises the click as a tap would: the listener set, then the Click event.</summary>
        public virtual bool PerformClick()
        {
            var handled = false;
            if (_onClickListener != null)
            {
                _onClickListener.OnClick(this);
                handled = true;
            }
            if (Click != null)
            {
                Click(this, EventArgs.Empty);
                handled = true;
            }
            return handled;
        }

        /// <summary>
        /// Focus is taken even when Focusable is false, and no other view loses it; Android returns
        /// false for a view that cannot take focus, and moves focus away from the view that held
        /// it.
        /// </summary>
        public bool RequestFocus()
        {
            if (!HasFocus)
            {
                HasFocus = true;
                OnFocusChanged(true, FocusSearchDirection.Down, null);
            }
            return true;
        }

        protected virtual void OnFocusChanged(bool gainFocus, FocusSearchDirection direction, Rect previouslyFocusedRect)
            => FocusChange?.Invoke(this, new FocusChangeEventArgs(gainFocus));

        /// <summary>The visible part of the view in its own coordinates; false when nothing of it shows.</summary>
        public bool GetLocalVisibleRect(Rect r)
        {
            r.Set(0, 0, Width, Height);
            return IsShown && Width > 0 && Height > 0;
        }

        /// <summary>Posts the action to the main thread, as the view's handler does.</summary>
        public bool Post(Action action)
        {
            // The action always goes to the main looper; Android holds it on the view until the
            // view is attached, when it has no window yet.
            Android.OS.Looper.MainLooper.Post(action, 0);
            return true;
        }

        public ViewPropertyAnimator Animate() => new ViewPropertyAnimator(this);

        public void StartAnimation(global::Android.Views.Animations.Animation animation)
        {
            Animation = animation;
            animation.RunToEnd(this);
        }

        public void BringToFront() => (Parent as ViewGroup)?.BringChildToFront(this);

        /// <summary>
        /// Does nothing here; on Android it schedules a redraw, and RequestLayout below schedules a
        /// measure and layout pass.
        /// </summary>
        public void Invalidate()
        {
        }

        public void RequestLayout()
        {
        }

        /// <summary>
        /// Only the bounds are stored; Android's layout also calls onLayout, and onSizeChanged when
        /// the size changes.
        /// </summary>
        public void Layout(int l, int t, int r, int b)
        {
            Left = l;
            Top = t;
            Right = r;
            Bottom = b;
        }

        public void Measure(int widthMeasureSpec, int heightMeasureSpec) => OnMeasure(widthMeasureSpec, heightMeasureSpec);

        /// <summary>
        /// Takes the size bits of each spec whatever the mode, so an Unspecified spec of 0 gives 0;
        /// Android's default uses the suggested minimum size for Unspecified.
        /// </summary>
        protected virtual void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
            => SetMeasuredDimension(MeasureSpec.GetSize(widthMeasureSpec), MeasureSpec.GetSize(heightMeasureSpec));

        protected void SetMeasuredDimension(int measuredWidth, int measuredHeight)
        {
            MeasuredWidth = measuredWidth;
            MeasuredHeight = measuredHeight;
        }

        protected virtual void OnDraw(Canvas canvas)
        {
        }

        /// <summary>
        /// Only reports Clickable and raises no click; Android's onTouchEvent calls performClick on
        /// Up for a clickable view.
        /// </summary>
        public virtual bool OnTouchEvent(MotionEvent e) => Clickable;

        /// <summary>
        /// A disabled view answers false without OnTouchEvent being called; on Android onTouchEvent
        /// still runs, and a disabled clickable view still consumes the event.
        /// </summary>
        public virtual bool DispatchTouchEvent(MotionEvent e) => Enabled && OnTouchEvent(e);

        public virtual bool DispatchNestedFling(float velocityX, float velocityY, bool consumed) => false;

        public virtual bool CanScrollVertically(int direction) => false;

        public virtual bool CanScrollHorizontally(int direction) => false;

        public void ScrollTo(int x, int y)
        {
            if (x == _scrollX && y == _scrollY)
                return;
            var oldX = _scrollX;
            var oldY = _scrollY;
            _scrollX = x;
            _scrollY = y;
            OnScrollChanged(x, y, oldX, oldY);
        }

        protected virtual void OnScrollChanged(int l, int t, int oldl, int oldt)
        {
        }

        /// <summary>
        /// Scrolls straight to the clamped position and always answers false; Android passes the
        /// clamped values to onOverScrolled and returns whether they were clamped.
        /// </summary>
        protected virtual bool OverScrollBy(int deltaX, int deltaY, int scrollX, int scrollY, int scrollRangeX, int scrollRangeY, int maxOverScrollX, int maxOverScrollY, bool isTouchEvent)
        {
            ScrollTo(Math.Clamp(scrollX + deltaX, -maxOverScrollX, scrollRangeX + maxOverScrollX), Math.Clamp(scrollY + deltaY, -maxOverScrollY, scrollRangeY + maxOverScrollY));
            return false;
        }

        protected virtual void OnAttachedToWindow()
        {
        }

        protected virtual void OnDetachedFromWindow()
        {
        }

        /// <summary>The measure and layout the platform runs on the frame after views change; views that wait for it override this.</summary>
        internal virtual void DispatchLayoutPass()
        {
        }

        internal virtual void DispatchAttachedToWindow()
        {
            if (IsAttachedToWindow)
                return;
            IsAttachedToWindow = true;
            OnAttachedToWindow();
        }

        internal virtual void DispatchDetachedFromWindow()
        {
            if (!IsAttachedToWindow)
                return;
            IsAttachedToWindow = false;
            OnDetachedFromWindow();
        }

        public partial interface IOnClickListener
        {
            void OnClick(View v);
        }

        public partial class FocusChangeEventArgs : EventArgs
        {
            public FocusChangeEventArgs(bool hasFocus)
            {
                HasFocus = hasFocus;
            }

            public bool HasFocus { get; }
        }

        public static partial class MeasureSpec
        {
            private const int ModeMask = unchecked((int)0xC0000000);

            public static MeasureSpecMode GetMode(int measureSpec) => (MeasureSpecMode)(measureSpec & ModeMask);

            public static int GetSize(int measureSpec) => measureSpec & ~ModeMask;

            public static int MakeMeasureSpec(int size, MeasureSpecMode mode) => (size & ~ModeMask) | ((int)mode & ModeMask);
        }
    }

    public partial class ViewGroup : View, IViewParent, IViewManager
    {
        private readonly List<View> _children = new List<View>();

        public ViewGroup(Context context) : base(context)
        {
        }

        public ViewGroup(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public ViewGroup(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        public ViewGroup(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
        }


        public int ChildCount => _children.Count;

        public DescendantFocusability DescendantFocusability { get; set; } = DescendantFocusability.BeforeDescendants;

        public bool DisallowInterceptTouchEvent { get; private set; }

        public View GetChildAt(int index) => index >= 0 && index < _children.Count ? _children[index] : null;

        public int IndexOfChild(View child) => _children.IndexOf(child);

        public void AddView(View child) => AddView(child, -1);

        public void AddView(View child, int index) => AddView(child, index, child.LayoutParameters ?? GenerateDefaultLayoutParams());

        public void AddView(View child, int width, int height) => AddView(child, -1, new LayoutParams(width, height));

        public virtual void AddView(View child, LayoutParams @params) => AddView(child, -1, @params);

        /// <summary>Adds a child; a view that already has a parent must be removed from it first, as on Android.</summary>
        public virtual void AddView(View child, int index, LayoutParams @params)
        {
            if (child.Parent != null)
                throw new Java.Lang.IllegalStateException("The specified child already has a parent. You must call removeView() on the child's parent first.");
            child.LayoutParameters = @params;
            child.Parent = this;
            // An index past the end appends here; Android throws IndexOutOfBoundsException for it
            // and appends only for a negative index.
            if (index < 0 || index > _children.Count)
                _children.Add(child);
            else
                _children.Insert(index, child);
            if (IsAttachedToWindow)
                child.DispatchAttachedToWindow();
        }

        public virtual void RemoveView(View view)
        {
            var index = _children.IndexOf(view);
            if (index >= 0)
                RemoveViewAt(index);
        }

        public virtual void RemoveViewAt(int index)
        {
            var child = _children[index];
            _children.RemoveAt(index);
            child.Parent = null;
            child.DispatchDetachedFromWindow();
        }

        public void RemoveAllViewsInLayout() => RemoveAllViews();

        public virtual void RemoveAllViews()
        {
            while (_children.Count > 0)
                RemoveViewAt(_children.Count - 1);
        }

        public void BringChildToFront(View child)
        {
            if (_children.Remove(child))
                _children.Add(child);
        }

        public virtual bool OnInterceptTouchEvent(MotionEvent ev) => false;

        public virtual bool OnInterceptHoverEvent(MotionEvent e) => false;

        public virtual void RequestDisallowInterceptTouchEvent(bool disallowIntercept) => DisallowInterceptTouchEvent = disallowIntercept;

        IViewParent IViewParent.Parent => Parent;

        void IViewManager.AddView(View view, LayoutParams @params) => AddView(view, @params);

        protected virtual LayoutParams GenerateDefaultLayoutParams() => new LayoutParams(LayoutParams.WrapContent, LayoutParams.WrapContent);

        internal override View FindViewTraversal(int id)
        {
            if (Id == id)
                return this;
            foreach (var child in _children)
            {
                var found = child.FindViewTraversal(id);
                if (found != null)
                    return found;
            }
            return null;
        }

        internal override void DispatchLayoutPass()
        {
            foreach (var child in _children.ToArray())
                child.DispatchLayoutPass();
        }

        internal override void DispatchAttachedToWindow()
        {
            base.DispatchAttachedToWindow();
            foreach (var child in _children.ToArray())
                child.DispatchAttachedToWindow();
        }

        internal override void DispatchDetachedFromWindow()
        {
            foreach (var child in _children.ToArray())
                child.DispatchDetachedFromWindow();
            base.DispatchDetachedFromWindow();
        }

        public partial class LayoutParams : Java.Lang.Object
        {
            public const int MatchParent = -1;
            public const int WrapContent = -2;

            public LayoutParams(int width, int height)
            {
                Width = width;
                Height = height;
            }

            public LayoutParams(LayoutParams source) : this(source.Width, source.Height)
            {
            }

            public int Width { get; set; }

            public int Height { get; set; }
        }

        public partial class MarginLayoutParams : LayoutParams
        {
            public MarginLayoutParams(int width, int height) : base(width, height)
            {
            }

            public MarginLayoutParams(LayoutParams source) : base(source)
            {
                if (source is MarginLayoutParams margins)
                    SetMargins(margins.LeftMargin, margins.TopMargin, margins.RightMargin, margins.BottomMargin);
            }

            public int LeftMargin { get; set; }

            public int TopMargin { get; set; }

            public int RightMargin { get; set; }

            public int BottomMargin { get; set; }

            public void SetMargins(int left, int top, int right, int bottom)
            {
                LeftMargin = left;
                TopMargin = top;
                RightMargin = right;
                BottomMargin = bottom;
            }
        }
    }

    /// <summary>
    /// Builds views from layout resources. <see cref="LayoutFactory"/> reads the app's layout XML
    /// (see LayoutInflation); a host may set another.
    /// </summary>
    public partial class LayoutInflater : Java.Lang.Object
    {
        internal LayoutInflater(Context context)
        {
            Context = context;
        }

        /// <summary>Builds the view tree of a layout resource for a context and the parent it will go in.</summary>
        public static Func<Context, int, ViewGroup, View> LayoutFactory { get; set; } = LayoutInflation.Inflate;

        public Context Context { get; }

        public static LayoutInflater From(Context context) => (LayoutInflater)context.GetSystemService(Context.LayoutInflaterService);

        public View Inflate(int resource, ViewGroup root) => Inflate(resource, root, root != null);

        public View Inflate(int resource, ViewGroup root, bool attachToRoot)
        {
            // With attachToRoot false nothing is set on the returned view here; Android gives it
            // layout params generated by the root from the layout's attributes.
            var view = LayoutFactory(Context, resource, root);
            // A <merge> layout has put its views into the root already.
            if (root == null || !attachToRoot || view == root)
                return view;
            root.AddView(view);
            return root;
        }
    }

    public partial class InputEvent : Java.Lang.Object
    {
    }

    public partial class KeyEvent : InputEvent
    {
    }

    public sealed partial class MotionEvent : InputEvent
    {
        private readonly float _x;
        private readonly float _y;

        internal MotionEvent(MotionEventActions action, float x, float y)
        {
            Action = action;
            _x = x;
            _y = y;
        }

        public MotionEventActions Action { get; }

        public float RawX => _x;

        public float RawY => _y;

        public float GetX() => _x;

        public float GetY() => _y;
    }

    public sealed partial class ViewTreeObserver : Java.Lang.Object
    {
        public event EventHandler GlobalLayout;

        /// <summary>Lets a host raise the layout pass the platform would run.</summary>
        public void DispatchOnGlobalLayout() => GlobalLayout?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>Animates nothing: the end values are set at once.</summary>
    public partial class ViewPropertyAnimator : Java.Lang.Object
    {
        private readonly View _view;

        internal ViewPropertyAnimator(View view)
        {
            _view = view;
        }

        public ViewPropertyAnimator TranslationX(float value)
        {
            _view.TranslationX = value;
            return this;
        }

        public ViewPropertyAnimator TranslationY(float value)
        {
            _view.TranslationY = value;
            return this;
        }

        public ViewPropertyAnimator Alpha(float value)
        {
            _view.Alpha = value;
            return this;
        }

        public ViewPropertyAnimator SetDuration(long duration) => this;
    }
}
