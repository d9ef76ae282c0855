// Stands in for the Android platform: Android.Widget (widgets keep what is set on them and hand it back).
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Text;
using Android.Text.Method;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;

namespace Android.Widget
{
    public enum Orientation
    {
        Horizontal = 0,
        Vertical = 1,
    }

    public enum LayoutRules
    {
        LeftOf = 0,
        RightOf = 1,
        Above = 2,
        Below = 3,
        AlignParentLeft = 9,
        AlignParentTop = 10,
        AlignParentRight = 11,
        AlignParentBottom = 12,
        CenterInParent = 13,
        CenterHorizontal = 14,
        CenterVertical = 15,
    }

    public enum ToastLength
    {
        Short = 0,
        Long = 1,
    }

    public partial class TextView : View
    {
        private Java.Lang.ICharSequence _text = new Java.Lang.String(string.Empty);

        public TextView(Context context) : base(context)
        {
        }

        public TextView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public TextView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        public TextView(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
        }

        protected TextView(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public string Text
        {
            get => _text.ToString();
            set => TextFormatted = new Java.Lang.String(value ?? string.Empty);
        }

        public Java.Lang.ICharSequence TextFormatted
        {
            get => _text;
            set
            {
                var before = _text.Length();
                _text = value ?? new Java.Lang.String(string.Empty);
                OnTextChanged(_text, 0, before, _text.Length());
                TextChanged?.Invoke(this, new TextChangedEventArgs(_text.ToString(), 0, before, _text.Length()));
            }
        }

        public string Hint { get; set; }

        public float TextSize { get; set; } = 14f;

        public Color CurrentTextColor { get; private set; } = Color.Black;

        public ColorStateList TextColors { get; private set; }

        public Color CurrentHintTextColor { get; private set; }

        public Typeface Typeface { get; set; } = Typeface.Default;

        public GravityFlags Gravity { get; set; } = GravityFlags.Top | GravityFlags.Start;

        public PaintFlags PaintFlags { get; set; }

        public int MaxLines { get; private set; } = int.MaxValue;

        public int MinLines { get; private set; }

        public bool AllCaps { get; private set; }

        public float LineSpacingExtra { get; private set; }

        public float LineSpacingMultiplier { get; private set; } = 1f;

        public TextUtils.TruncateAt Ellipsize { get; set; }

        public IMovementMethod MovementMethod { get; set; }

        public ITransformationMethod TransformationMethod { get; set; }

        public int CompoundDrawablePadding { get; set; }

        public ImeAction ImeOptions { get; set; }

        private Drawable[] CompoundDrawables { get; set; } = new Drawable[4];

        public event EventHandler<TextChangedEventArgs> TextChanged;

        public event EventHandler<EditorActionEventArgs> EditorAction;

        public void SetText(string text) => Text = text;

        public void SetTextColor(Color color)
        {
            CurrentTextColor = color;
            TextColors = ColorStateList.ValueOf(color);
        }

        public void SetTextColor(ColorStateList colors)
        {
            TextColors = colors;
            CurrentTextColor = new Color(colors.DefaultColor);
        }

        public void SetHintTextColor(Color color) => CurrentHintTextColor = color;

        public void SetTextSize(ComplexUnitType unit, float size)
            => TextSize = TypedValue.ApplyDimension(unit, size, Context?.Resources?.DisplayMetrics ?? new DisplayMetrics());

        public void SetTypeface(Typeface tf, TypefaceStyle style) => Typeface = Typeface.Create(tf, style);

        public void SetMaxLines(int maxLines) => MaxLines = maxLines;

        public void SetMinLines(int minLines) => MinLines = minLines;

        public void SetAllCaps(bool allCaps) => AllCaps = allCaps;

        public void SetLineSpacing(float add, float mult)
        {
            LineSpacingExtra = add;
            LineSpacingMultiplier = mult;
        }

        /// <summary>
        /// Only the minimum width is set here. Android's TextView.setWidth makes the view exactly
        /// this wide by setting both its minimum and its maximum width.
        /// </summary>
        public void SetWidth(int pixels) => SetMinimumWidth(pixels);

        public void SetCompoundDrawables(Drawable left, Drawable top, Drawable right, Drawable bottom)
            => CompoundDrawables = new[] { left, top, right, bottom };

        /// <summary>
        /// The drawables' bounds are left as they are in this stub. Android first sets each
        /// drawable's bounds to its intrinsic width and height.
        /// </summary>
        public void SetCompoundDrawablesWithIntrinsicBounds(Drawable left, Drawable top, Drawable right, Drawable bottom)
            => SetCompoundDrawables(left, top, right, bottom);

        /// <summary>Drawables by resource id are not loaded; 0 clears a side.</summary>
        public void SetCompoundDrawablesWithIntrinsicBounds(int left, int top, int right, int bottom)
            => SetCompoundDrawables(null, null, null, null);

        public Drawable[] GetCompoundDrawables() => (Drawable[])CompoundDrawables.Clone();

        /// <summary>Raises the editor action as the keyboard's action key would.</summary>
        public void OnEditorAction(ImeAction actionCode) => EditorAction?.Invoke(this, new EditorActionEventArgs(false, actionCode, null));

        protected virtual void OnTextChanged(Java.Lang.ICharSequence text, int start, int lengthBefore, int lengthAfter)
        {
        }

        public partial class EditorActionEventArgs : EventArgs
        {
            public EditorActionEventArgs(bool handled, ImeAction actionId, KeyEvent e)
            {
                Handled = handled;
                ActionId = actionId;
                Event = e;
            }

            public bool Handled { get; set; }

            public ImeAction ActionId { get; }

            public KeyEvent Event { get; }
        }
    }

    public partial class EditText : TextView
    {
        public EditText(Context context) : base(context)
        {
        }

        public EditText(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public EditText(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        public EditText(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
        }

        protected EditText(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }

    public partial class Button : TextView
    {
        public Button(Context context) : base(context)
        {
        }

        public Button(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public Button(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        protected Button(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public Android.Animation.StateListAnimator StateListAnimator { get; set; }
    }

    public abstract partial class CompoundButton : Button
    {
        private bool _checked;

        protected CompoundButton(Context context) : base(context)
        {
        }

        protected CompoundButton(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        protected CompoundButton(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        protected CompoundButton(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public virtual bool Checked
        {
            get => _checked;
            set
            {
                if (_checked == value)
                    return;
                _checked = value;
                CheckedChange?.Invoke(this, new CheckedChangeEventArgs(value));
            }
        }

        public event EventHandler<CheckedChangeEventArgs> CheckedChange;

        public virtual void Toggle() => Checked = !Checked;

        /// <summary>A click toggles the button before its click listeners hear of it, as on Android.</summary>
        public override bool PerformClick()
        {
            Toggle();
            return base.PerformClick();
        }

        public partial class CheckedChangeEventArgs : EventArgs
        {
            public CheckedChangeEventArgs(bool isChecked)
            {
                IsChecked = isChecked;
            }

            public bool IsChecked { get; }
        }
    }

    public partial class ImageView : View
    {
        public ImageView(Context context) : base(context)
        {
        }

        public ImageView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public ImageView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        public ImageView(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
        }

        protected ImageView(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public Drawable Drawable { get; private set; }

        /// <summary>The drawable resource last set, or 0.</summary>
        public int ImageResource { get; private set; }

        public int ImageAlpha { get; set; } = 255;

        private ScaleType _scaleType = ScaleType.FitCenter;

        public ColorFilter ColorFilter { get; private set; }

        public ColorStateList ImageTintList { get; set; }

        public PorterDuff.Mode ImageTintMode { get; set; }

        public int MaxHeight { get; private set; } = int.MaxValue;

        /// <summary>
        /// Drawable becomes null here, so code that reads Drawable after setting a resource gets
        /// nothing. Android loads the resource, and getDrawable returns it.
        /// </summary>
        public void SetImageResource(int resId)
        {
            ImageResource = resId;
            Drawable = null;
        }

        public void SetImageDrawable(Drawable drawable)
        {
            ImageResource = 0;
            Drawable = drawable;
        }

        public ScaleType GetScaleType() => _scaleType;

        public void SetScaleType(ScaleType scaleType) => _scaleType = scaleType;

        /// <summary>
        /// This stub builds the filter with the SrcIn mode. Android's ImageView.setColorFilter(int)
        /// uses SrcAtop.
        /// </summary>
        public void SetColorFilter(Color color) => ColorFilter = new PorterDuffColorFilter(color, PorterDuff.Mode.SrcIn);

        public void SetMaxHeight(int maxHeight) => MaxHeight = maxHeight;

        public sealed partial class ScaleType : Java.Lang.Object
        {
            private ScaleType(string name)
            {
                Name = name;
            }

            public string Name { get; }

            public static ScaleType CenterCrop { get; } = new ScaleType("CENTER_CROP");
            public static ScaleType CenterInside { get; } = new ScaleType("CENTER_INSIDE");
            public static ScaleType FitCenter { get; } = new ScaleType("FIT_CENTER");
            public static ScaleType FitXy { get; } = new ScaleType("FIT_XY");

            public override string ToString() => Name;
        }
    }

    public partial class ImageButton : ImageView
    {
        public ImageButton(Context context) : base(context)
        {
        }

        public ImageButton(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        protected ImageButton(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }

    public partial class ProgressBar : View
    {
        public ProgressBar(Context context) : base(context)
        {
        }

        public ProgressBar(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        protected ProgressBar(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public Drawable IndeterminateDrawable { get; set; } = new Drawable();

        public int Progress { get; set; }

        public ColorStateList ProgressTintList { get; set; }
    }

    public partial class FrameLayout : ViewGroup
    {
        public FrameLayout(Context context) : base(context)
        {
        }

        public FrameLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public FrameLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        public FrameLayout(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
        }


        protected override ViewGroup.LayoutParams GenerateDefaultLayoutParams() => new LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);

        public new partial class LayoutParams : MarginLayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height)
            {
            }

            public LayoutParams(int width, int height, GravityFlags gravity) : base(width, height)
            {
                Gravity = gravity;
            }

            public LayoutParams(ViewGroup.LayoutParams source) : base(source)
            {
            }

            public GravityFlags Gravity { get; set; } = (GravityFlags)(-1);
        }
    }

    public partial class LinearLayout : ViewGroup
    {
        public LinearLayout(Context context) : base(context)
        {
        }

        public LinearLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public LinearLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        public LinearLayout(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
        }

        protected LinearLayout(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public Orientation Orientation { get; set; }

        public GravityFlags Gravity { get; private set; } = GravityFlags.Start | GravityFlags.Top;

        public void SetGravity(GravityFlags gravity) => Gravity = gravity;

        protected override ViewGroup.LayoutParams GenerateDefaultLayoutParams()
            => Orientation == Orientation.Horizontal
                ? new LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent)
                : new LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);

        public new partial class LayoutParams : MarginLayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height)
            {
            }

            public LayoutParams(int width, int height, float weight) : base(width, height)
            {
                Weight = weight;
            }

            public LayoutParams(ViewGroup.LayoutParams source) : base(source)
            {
            }

            public float Weight { get; set; }

            public GravityFlags Gravity { get; set; } = (GravityFlags)(-1);
        }
    }

    public partial class RelativeLayout : ViewGroup
    {
        public RelativeLayout(Context context) : base(context)
        {
        }

        public RelativeLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public RelativeLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        public RelativeLayout(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
        }

        protected RelativeLayout(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public GravityFlags Gravity { get; private set; } = GravityFlags.Start | GravityFlags.Top;

        public void SetGravity(GravityFlags gravity) => Gravity = gravity;

        protected override ViewGroup.LayoutParams GenerateDefaultLayoutParams() => new LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);

        public new partial class LayoutParams : MarginLayoutParams
        {
            private readonly int[] _rules = new int[22];

            public LayoutParams(int width, int height) : base(width, height)
            {
            }

            public LayoutParams(ViewGroup.LayoutParams source) : base(source)
            {
            }

            public void AddRule(LayoutRules verb) => _rules[(int)verb] = -1;

            public void AddRule(LayoutRules verb, int subject) => _rules[(int)verb] = subject;

            /// <summary>
            /// This stub hands back a copy, so writing into the returned array does not change the
            /// params. Android's getRules returns the params' own rules array.
            /// </summary>
            public int[] GetRules() => (int[])_rules.Clone();
        }
    }

    public partial class AbsoluteLayout : ViewGroup
    {
        public AbsoluteLayout(Context context) : base(context)
        {
        }

        public AbsoluteLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public AbsoluteLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        public AbsoluteLayout(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
        }

    }

    /// <summary>A container scrolled sideways; it holds its one child as a frame does.</summary>
    public partial class HorizontalScrollView : FrameLayout
    {
        public HorizontalScrollView(Context context) : base(context)
        {
        }

        public HorizontalScrollView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }
    }

    public partial class ScrollView : FrameLayout
    {
        public ScrollView(Context context) : base(context)
        {
        }

        public ScrollView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public ScrollView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        protected ScrollView(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// This does nothing in the stub. Android's ScrollView.fling starts a scroll that slows
        /// down from this velocity.
        /// </summary>
        public void Fling(int velocityY)
        {
        }

        /// <summary>
        /// This jumps straight to the position. Android's smoothScrollTo animates the scroll.
        /// </summary>
        public void SmoothScrollTo(int x, int y) => ScrollTo(x, y);
    }

    /// <summary>A toast has nowhere to show; Show does nothing.</summary>
    public partial class Toast : Java.Lang.Object
    {
        private Toast(string text)
        {
            Text = text;
        }

        public string Text { get; }

        /// <summary>
        /// The context and the duration are ignored. Android's Toast keeps the duration, and
        /// getDuration returns it.
        /// </summary>
        public static Toast MakeText(Context context, string text, ToastLength duration) => new Toast(text);

        public void Show()
        {
        }
    }

    /// <summary>The views of a widget or of one of its list rows: keeps the texts, the list's adapter and click intents it is given.</summary>
    public partial class RemoteViews : Java.Lang.Object
    {
        /// <summary>
        /// The package name is dropped. Android's RemoteViews keeps it and reports it as its
        /// package.
        /// </summary>
        public RemoteViews(string packageName, int layoutId)
        {
            LayoutId = layoutId;
        }

        public int LayoutId { get; }

        /// <summary>The texts set, by view id.</summary>
        public Dictionary<int, string> Texts { get; } = new Dictionary<int, string>();

        /// <summary>The intents a tap on a list row's view fills into the list's template, by view id.</summary>
        public Dictionary<int, Intent> FillInIntents { get; } = new Dictionary<int, Intent>();

        /// <summary>The intent of the RemoteViewsService that gives the list its rows.</summary>
        public Intent RemoteAdapter { get; private set; }

        /// <summary>The intent a tap on a list row sends, once the row's fill-in intent is merged into it.</summary>
        public Android.App.PendingIntent PendingIntentTemplate { get; private set; }

        public void SetTextViewText(int viewId, string text) => Texts[viewId] = text;

        /// <summary>
        /// This setter, like the image setters and SetEmptyView below, records nothing, so nothing
        /// set through them can be read back. Android's RemoteViews queues each one as an action
        /// that is applied to the views when they are shown.
        /// </summary>
        public void SetViewVisibility(int viewId, ViewStates visibility)
        {
        }

        public void SetImageViewBitmap(int viewId, Bitmap bitmap)
        {
        }

        public void SetImageViewResource(int viewId, int srcId)
        {
        }

        /// <summary>
        /// The view id is ignored, so each call replaces the single adapter intent kept here.
        /// Android records the adapter for the named list view. SetPendingIntentTemplate likewise
        /// keeps one template whatever its view id.
        /// </summary>
        public void SetRemoteAdapter(int viewId, Intent intent) => RemoteAdapter = intent;

        public void SetEmptyView(int viewId, int emptyViewId)
        {
        }

        public void SetPendingIntentTemplate(int viewId, Android.App.PendingIntent pendingIntentTemplate) => PendingIntentTemplate = pendingIntentTemplate;

        public void SetOnClickFillInIntent(int viewId, Intent fillInIntent) => FillInIntents[viewId] = fillInIntent;
    }

    public abstract partial class RemoteViewsService : Android.App.Service
    {
        public abstract IRemoteViewsFactory OnGetViewFactory(Intent intent);

        public partial interface IRemoteViewsFactory
        {
            int Count { get; }
            bool HasStableIds { get; }
            RemoteViews LoadingView { get; }
            int ViewTypeCount { get; }
            long GetItemId(int position);
            RemoteViews GetViewAt(int position);
            void OnCreate();
            void OnDataSetChanged();
            void OnDestroy();
        }
    }
}
