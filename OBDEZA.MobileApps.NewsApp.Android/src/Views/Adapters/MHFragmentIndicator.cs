/*
 * Draws a centered row of dots, one per page of the attached ViewPager's adapter, with the current
 * page's dot in the selected paint. Assigning ViewPager moves this view's adapter-change and
 * page-change listeners to the new pager. Each callback from those listeners only triggers a
 * redraw. Dispose removes the listeners and releases both paints.
 */
using Android.Content;
using Android.Graphics;
using Android.Views;
using AndroidX.ViewPager.Widget;
using Android.Runtime;
using Android.Util;
using Java.Interop;
using OBDEZA.MobileApps.Components.Android.Helpers;
using IOnAdapterChangeListener = AndroidX.ViewPager.Widget.ViewPager.IOnAdapterChangeListener;
using IOnPageChangeListener = AndroidX.ViewPager.Widget.ViewPager.IOnPageChangeListener;
using View = Android.Views.View;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.Adapters
{
    public class MHFragmentIndicator : View, IOnAdapterChangeListener, IOnPageChangeListener
    {
        /// <summary>
        /// Dot radius in pixels, converted from 3 dp once at construction.
        /// </summary>
        private int _radius;
        private bool _disposed;

        private Paint _paintSelected = new Paint(PaintFlags.AntiAlias);
        private Paint _paintNotSelected = new Paint(PaintFlags.AntiAlias);

        private ViewPager _viewPager;

        public MHFragmentIndicator(Context context) : base(context)
        {
            Initialize();
        }

        public MHFragmentIndicator(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Initialize();
        }

        public ViewPager ViewPager
        {
            get => _viewPager;
            set
            {
                // The old pager is unhooked first so it no longer triggers redraws here.
                if (_viewPager != null)
                {
                    _viewPager.RemoveOnAdapterChangeListener(this);
                    _viewPager.RemoveOnPageChangeListener(this);
                }

                _viewPager = value;

                value.AddOnAdapterChangeListener(this);
                value.AddOnPageChangeListener(this);

                Invalidate();
            }
        }

        private void Initialize()
        {
            _paintSelected.Color = Color.White;
            // Alpha 51 of 255 makes unselected dots about 20% opaque white.
            _paintNotSelected.Color = Color.Argb(51, (int)Color.White.R, (int)Color.White.G, (int)Color.White.B);
            _radius = DpiToPixelConverter.DpiToPixel(3, Context);
        }

        public void OverrideForegroundColor(Color color)
        {
            _paintSelected.Color = color;
        }

        protected override void OnDraw(Canvas canvas)
        {
            base.OnDraw(canvas);

            // Nothing is drawn without an adapter or with zero pages.
            if (ViewPager?.Adapter == null || ViewPager.Adapter.Count == 0)
            {
                return;
            }

            int count = ViewPager.Adapter.Count;
            float centerX = Width / 2f;
            float centerY = Height / 2f;
            // The row is count dots of width 2r with count-1 gaps of 2r, centered, and r is added
            // to reach the first dot's center; for r=3, count=3 and a width of 100, x = (int)(50 -
            // 15) + 3 = 38, giving centers 38, 50 and 62.
            int x = (int)(centerX - (count * _radius * 2 + (count - 1d) * _radius * 2) / 2) + _radius;
            // The step between centers is one diameter plus one gap.
            int offset = 2 * _radius + 2 * _radius;

            for (int i = 0; i < count; i++)
            {
                canvas.DrawCircle(x, centerY, _radius, i == ViewPager.CurrentItem ? _paintSelected : _paintNotSelected);
                x += offset;
            }
        }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            // Without an exact height the view asks for 7 radii, which is 21 px when r is 3, and
            // takes the width spec's size as it is.
            if (MeasureSpec.GetMode(heightMeasureSpec) != MeasureSpecMode.Exactly)
            {
                SetMeasuredDimension(MeasureSpec.GetSize(widthMeasureSpec), 7 * _radius);
                return;
            }

            base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
        }

        public void OnAdapterChanged(ViewPager p0, PagerAdapter p1, PagerAdapter p2)
        {
            Invalidate();
        }

        public void OnPageSelected(int position)
        {
            Invalidate();
        }

        public void OnPageScrollStateChanged(int state)
        {
            Invalidate();
        }

        /// <summary>
        /// Called repeatedly during a swipe, so the dots are redrawn on every scroll step.
        /// </summary>
        public void OnPageScrolled(int position, float positionOffset, int positionOffsetPixels)
        {
            Invalidate();
        }

        protected override void Dispose(bool disposing)
        {
            // The flag keeps a second Dispose from touching the paints after they were set to
            // null.
            if (disposing && !_disposed)
            {
                _disposed = true;
                if (_viewPager != null)
                {
                    _viewPager.RemoveOnAdapterChangeListener(this);
                    _viewPager.RemoveOnPageChangeListener(this);
                    _viewPager = null;
                }

                _paintSelected.Dispose();
                _paintSelected = null;
                _paintNotSelected.Dispose();
                _paintNotSelected = null;
            }
            base.Dispose(disposing);
        }
    }
}
