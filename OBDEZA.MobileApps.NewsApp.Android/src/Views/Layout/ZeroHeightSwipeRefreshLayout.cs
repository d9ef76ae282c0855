using Android.Content;
using Android.Util;
using AndroidX.RecyclerView.Widget;
using AndroidX.SwipeRefreshLayout.Widget;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.Layout
{
	/// <summary>
	/// A version of SwipeRefreshLayout that ignores refresh trigger detection for items that are inlined (i.e. zero height).
	/// </summary>
	/// <remarks>
	/// https://stackoverflow.com/questions/35626821/android-recyclerview-refresh-with-empty-items-recyclerview
	/// </remarks>
	public class ZeroHeightSwipeRefreshLayout : SwipeRefreshLayout
	{
		public ZeroHeightSwipeRefreshLayout(Context context) : base(context)
		{
		}

		public ZeroHeightSwipeRefreshLayout(Context context, IAttributeSet attrs) : base(context, attrs)
		{
		}

		/// <summary>
		/// A RecyclerView counts as able to scroll up when its first item is invisible because it
		/// has zero height. Returning false here lets pull to refresh start anyway.
		/// </summary>
		public override bool CanChildScrollUp()
		{
			// With at most one child the layout only holds its refresh indicator, so there is
			// nothing to scroll.
			if (ChildCount <= 1)
			{
				return false;
			}

			if (ChildCount > 1)
			{
				for (var i = 0; i < ChildCount; i++)
				{
					if (GetChildAt(i) is RecyclerView rv)
					{
						var firstVh = rv.FindViewHolderForAdapterPosition(0);

						// if we have a tile at position zero that is zero height, return false so that a refresh can take place
						if (firstVh?.ItemView.Height == 0)
						{
							return false;
						}
						else
						{
							// Only the first RecyclerView child is checked.
							break;
						}
					}
				}
			}

			return base.CanChildScrollUp();
		}
	}
}
