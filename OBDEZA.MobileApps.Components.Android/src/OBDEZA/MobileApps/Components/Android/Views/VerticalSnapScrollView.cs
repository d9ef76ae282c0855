/*
 * A vertical ScrollView that snaps to whole pages after a drag. Its single child is a ViewGroup
 * whose children are the pages. PageHeight defaults to that child's measured height divided by the
 * page count and is then cached. DispatchTouchEvent records where a touch starts. When the finger
 * lifts, OnTouchEvent compares the lift position with that start to get the direction, and
 * CalculateEdgePosition picks a page top to scroll smoothly to: either the current page or the
 * next one.
 */
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using Android.Views;
using System;

namespace OBDEZA.MobileApps.Components.Android.Views
{
    public class VerticalSnapScrollView : ScrollView
    {
        private float _touchStartingPosition;
        private int _pageHeight;

        private const float TresholdSwipeTop = 0.85f;
        private const float TresholdSwipeBottom = 0.15f;

        public VerticalSnapScrollView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public int PageHeight
        {
            get
            {
                // Computes the value only while the field is 0. After that the cached value is
                // returned until the setter replaces it.
                if (_pageHeight == 0)
                {
                    _pageHeight = GetChildAt(0).MeasuredHeight / PageCount;
                }

                return _pageHeight;
            }
            set
            {
                _pageHeight = value;
            }
        }

        public int CurrentPage
        {
            // Integer division rounds down; for example, ScrollY 900 with 400 px pages is page 2.
            get { return PageHeight > 0 && ScrollY > 0 ? ScrollY / PageHeight : 0; }
            // Jumps without animation to the top of the given page.
            set { ScrollY = PageHeight * value; }
        }

        public int PageCount
        {
            get { return ChildCount > 0 ? ((ViewGroup)GetChildAt(0)).ChildCount : 0; }
        }

        public override bool DispatchTouchEvent(MotionEvent e)
        {
            if (e.Action == MotionEventActions.Down)
            {
                // Recorded here rather than in OnTouchEvent, so the start is seen even when a
                // child handles the down event.
                _touchStartingPosition = e.GetY();
            }

            return base.DispatchTouchEvent(e);
        }

        public override bool OnTouchEvent(MotionEvent e)
        {
            // Base handling runs first so ScrollY reflects the drag before the snap target is
            // worked out.
            bool result = base.OnTouchEvent(e);

            if (e.Action == MotionEventActions.Up)
            {
                bool isSlidingDown = IsSlidingDown(e);
                var edgePosition = CalculateEdgePosition(isSlidingDown);

                // Targets at or past the end of the last page are skipped; for example, with 3
                // pages of 400 px, 1200 is never scrolled to.
                if (edgePosition < PageCount * PageHeight)
                {
                    SmoothScrollTo(0, (int)edgePosition);
                }
            }

            return result;
        }

        private bool IsSlidingDown(MotionEvent e)
        {
            var swipeDistance = e.GetY() - _touchStartingPosition;
            // A zero distance counts as sliding down.
            return swipeDistance >= 0;
        }

        private float CalculateEdgePosition(bool isSlidingDown)
        {
            // This is a fractional page index, e.g. ScrollY 900 with 400 px pages gives 2.25. The
            // thresholds below compare only its fractional part, e.g. 0.25.
            var currentPage = (float)ScrollY / (float)PageHeight;
            int currentPagePosition = (int)currentPage;

            float edgePosition = 0;

            if (isSlidingDown)
            {
                // When the finger moved down, a fractional part below 0.85 returns to the current
                // page top and only 0.85 or more goes on to the next page. For example, 2.25 gives
                // 800 with 400 px pages.
                if (currentPage - currentPagePosition < TresholdSwipeTop)
                {
                    edgePosition = CalculateResetPageMove(currentPagePosition);
                }
                else
                {
                    edgePosition = CalculatePageMove(currentPagePosition);
                }
            }
            else
            {
                // When the finger moved up, a fractional part above 0.15 advances to the next page
                // top, for example 2.25 gives 3 × 400 = 1200. Up to 0.15, it returns to the
                // current page top.
                if (currentPage - currentPagePosition > TresholdSwipeBottom)
                {
                    edgePosition = CalculatePageMove(currentPagePosition);
                }
                else
                {
                    edgePosition = CalculateResetPageMove(currentPagePosition);
                }
            }

            return edgePosition;
        }

        private int CalculateResetPageMove(int currentPagePosition)
        {
            return currentPagePosition * PageHeight;
        }

        private int CalculatePageMove(int currentPagePosition)
        {
            return (currentPagePosition + 1) * PageHeight;
        }
    }
}
