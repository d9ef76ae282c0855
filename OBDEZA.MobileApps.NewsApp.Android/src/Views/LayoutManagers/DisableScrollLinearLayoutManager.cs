/*
 * A LinearLayoutManager whose vertical scrolling can be switched off: CanScrollVertically returns
 * EnableScrolling, which the Context constructor sets to true.
 */
using System;
using Android.Content;
using Android.Runtime;
using AndroidX.RecyclerView.Widget;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.LayoutManagers
{
    public class DisableScrollLinearLayoutManager : LinearLayoutManager
	{
		public DisableScrollLinearLayoutManager(Context context) : base(context)
		{
			EnableScrolling = true;
		}

		/// <summary>
		/// Built this way, EnableScrolling keeps its default false, so vertical scrolling starts
		/// off.
		/// </summary>
		public DisableScrollLinearLayoutManager(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
		{
		}

		public override Boolean CanScrollVertically()
        {
			return EnableScrolling;
        }


		public Boolean EnableScrolling { get; set; }
    }
}
