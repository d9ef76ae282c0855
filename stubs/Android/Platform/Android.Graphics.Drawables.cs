// Stands in for the Android platform: Android.Graphics.Drawables (drawables keep what is set on them).
using System;
using System.Collections.Generic;
using System.IO;
using Android.Content.Res;

namespace Android.Graphics.Drawables
{
    public partial class Drawable : Java.Lang.Object
    {
        public virtual int IntrinsicWidth => -1;

        public virtual int IntrinsicHeight => -1;

        public virtual int MinimumWidth => Math.Max(IntrinsicWidth, 0);

        public virtual int MinimumHeight => Math.Max(IntrinsicHeight, 0);

        public Rect Bounds { get; } = new Rect();

        public ColorFilter ColorFilter { get; private set; }

        /// <summary>The tint set through DrawableCompat.</summary>
        public int? Tint { get; internal set; }

        /// <summary>Reads an image file; a missing file gives null, as on Android.</summary>
        public static Drawable CreateFromPath(string pathName)
            => File.Exists(pathName) ? new BitmapDrawable(null, new Bitmap(0, 0)) : null;

        public void SetBounds(int left, int top, int right, int bottom) => Bounds.Set(left, top, right, bottom);

        public void SetColorFilter(ColorFilter colorFilter) => ColorFilter = colorFilter;

        public void SetColorFilter(Color color, PorterDuff.Mode mode) => ColorFilter = new PorterDuffColorFilter(color, mode);
    }

    public partial class ColorDrawable : Drawable
    {
        public ColorDrawable()
        {
        }

        public ColorDrawable(Color color)
        {
            Color = color;
        }

        public Color Color { get; set; }
    }

    public partial class BitmapDrawable : Drawable
    {
        /// <summary>
        /// The resources argument is ignored, so the bitmap's size is never scaled for screen
        /// density as Android would scale it.
        /// </summary>
        public BitmapDrawable(Resources res, Bitmap bitmap)
        {
            Bitmap = bitmap;
        }

        public Bitmap Bitmap { get; }

        public override int IntrinsicWidth => Bitmap?.Width ?? -1;

        public override int IntrinsicHeight => Bitmap?.Height ?? -1;
    }

    public enum ShapeType
    {
        Rectangle = 0,
        Oval = 1,
        Line = 2,
        Ring = 3,
    }

    public partial class GradientDrawable : Drawable
    {
        public GradientDrawable()
        {
        }

        public GradientDrawable(Orientation orientation, int[] colors)
        {
            GradientOrientation = orientation;
            Colors = colors;
        }

        public Orientation GradientOrientation { get; }

        public int[] Colors { get; private set; }

        public ShapeType Shape { get; private set; }

        public float CornerRadius { get; private set; }

        public float[] CornerRadii { get; private set; }

        public int StrokeWidth { get; private set; }

        public Color StrokeColor { get; private set; }

        public void SetColor(int argb) => Colors = new[] { argb };

        public void SetShape(ShapeType shape) => Shape = shape;

        public void SetCornerRadius(float radius) => CornerRadius = radius;

        public void SetCornerRadii(float[] radii) => CornerRadii = radii;

        public void SetStroke(int width, Color color)
        {
            StrokeWidth = width;
            StrokeColor = color;
        }

        public sealed partial class Orientation : Java.Lang.Object
        {
            private Orientation(string name)
            {
                Name = name;
            }

            public string Name { get; }

            public static Orientation TopBottom { get; } = new Orientation("TOP_BOTTOM");

            public static Orientation TlBr { get; } = new Orientation("TL_BR");
        }
    }

    public partial class LayerDrawable : Drawable
    {
        private readonly Drawable[] _layers;
        private readonly Rect[] _insets;

        public LayerDrawable(Drawable[] layers)
        {
            _layers = layers;
            _insets = new Rect[layers.Length];
        }

        /// <summary>
        /// The insets are only stored here, and nothing applies them to the layers' bounds as
        /// Android does.
        /// </summary>
        public void SetLayerInset(int index, int l, int t, int r, int b) => _insets[index] = new Rect(l, t, r, b);
    }

    public partial class RippleDrawable : LayerDrawable
    {
        public RippleDrawable(ColorStateList color, Drawable content, Drawable mask) : base(content == null ? new Drawable[0] : new[] { content })
        {
            Color = color;
            Mask = mask;
        }

        public ColorStateList Color { get; }

        public Drawable Mask { get; }
    }

    public partial class StateListDrawable : Drawable
    {
        private readonly List<KeyValuePair<int[], Drawable>> _states = new List<KeyValuePair<int[], Drawable>>();

        /// <summary>
        /// The states are only recorded here, and no drawable is ever chosen by view state as
        /// Android does.
        /// </summary>
        public void AddState(int[] stateSet, Drawable drawable) => _states.Add(new KeyValuePair<int[], Drawable>(stateSet, drawable));
    }

    public partial class ShapeDrawable : Drawable
    {
    }

    public partial class PaintDrawable : ShapeDrawable
    {
        public Paint Paint { get; } = new Paint();

        public float[] CornerRadii { get; private set; }

        public void SetCornerRadii(float[] radii) => CornerRadii = radii;
    }
}
