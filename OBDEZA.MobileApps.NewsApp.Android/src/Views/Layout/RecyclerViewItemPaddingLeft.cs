/*
 * Item decoration that gives each RecyclerView item a fixed left inset except the item at layout
 * position 0, so space appears between items but not before the first.
 */
using Android.Graphics;
using Android.Views;
using AndroidX.RecyclerView.Widget;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.Layout
{
    public class RecyclerViewItemPaddingLeft : RecyclerView.ItemDecoration
    {
        private int _spacingLeft;

        public RecyclerViewItemPaddingLeft(int space)
        {
            _spacingLeft = space;
        }

        public override void GetItemOffsets(Rect outRect, View view, RecyclerView parent, RecyclerView.State state)
        {
            outRect.Left = _spacingLeft;

            // With space 16, the item at position 0 gets a left offset of 0, and items 1, 2 and so
            // on get 16.
            if (parent.GetChildLayoutPosition(view) == 0)
            {
                outRect.Left = 0;
            }
            else
            {
                outRect.Left = _spacingLeft;
            }
        }
    }
}
