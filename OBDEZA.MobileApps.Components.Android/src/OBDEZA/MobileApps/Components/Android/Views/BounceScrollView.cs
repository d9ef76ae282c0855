/*
 * A ScrollView that always allows over-scrolling, caps vertical over-scroll at 110 dp in pixels,
 * and raises OnScrolledEvent with the new and old positions on every scroll change. Nested flings
 * are taken over by flinging this view itself. A touch-down within LeaderboardHeight of the view's
 * top is not consumed, so the view does not take that gesture.
 */
using System;
using Android.Content;
using Android.Util;
using Android.Widget;
using OBDEZA.MobileApps.Components.Android.Events;
using OBDEZA.MobileApps.Components.Android.Helpers;
using EventHandler = System.EventHandler;

namespace OBDEZA.MobileApps.Components.Android.Views
{
    public class BounceScrollView : ScrollView
    {
        private const int MaxOverScrollDp = 110;
        private int _maxOverScrollY;

        public BounceScrollView(Context context) : base(context)
        {
            Initialize();
        }

        public BounceScrollView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Initialize();
        }

        public BounceScrollView(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            Initialize();
        }

        private void Initialize()
        {
            OverScrollMode = global::Android.Views.OverScrollMode.Always;
            // Needs Context, so it runs in each constructor after base construction. For example,
            // at density 3 the cap is 330 px.
            _maxOverScrollY = MaxOverScrollDp.DpiToPixel(Context);
        }

        public event EventHandler<ScrolledEventArgs> OnScrolledEvent;

        public float LeaderboardHeight { get; set; }

        protected override void OnScrollChanged(int l, int t, int oldl, int oldt)
        {
            base.OnScrollChanged(l, t, oldl, oldt);

            OnScrolledEvent?.Invoke(this, new ScrolledEventArgs
            {
                X = l,
                Y = t,
                OldX = oldl,
                OldY = oldt
            });
        }

        protected override bool OverScrollBy(int deltaX, int deltaY, int scrollX, int scrollY, int scrollRangeX, int scrollRangeY, int maxOverScrollX, int maxOverScrollY, bool isTouchEvent)
        {
            // Replaces only the vertical over-scroll limit; the horizontal limit passes through
            // unchanged.
            return base.OverScrollBy(deltaX, deltaY, scrollX, scrollY, scrollRangeX, scrollRangeY, maxOverScrollX, _maxOverScrollY, isTouchEvent);
        }

        public override bool DispatchNestedFling(float velocityX, float velocityY, bool consumed)
        {
            Fling((int)velocityY);
            // Flings this view with the vertical velocity and reports the fling as handled,
            // whatever the consumed argument says.
            return true;
        }

        public override bool OnTouchEvent(global::Android.Views.MotionEvent e)
        {
            // GetY is relative to this view, so LeaderboardHeight is a pixel distance from its top
            // edge. Later events of a gesture are not filtered.
            if (e.Action == global::Android.Views.MotionEventActions.Down && e.GetY() <= LeaderboardHeight)
            {
                return false;
            }

            return base.OnTouchEvent(e);
        }
    }
}
