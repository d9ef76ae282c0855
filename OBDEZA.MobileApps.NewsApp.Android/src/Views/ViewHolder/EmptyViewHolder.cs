/*
 * Wraps a row view that needs no data binding; the base holder keeps it.
 */
using Android.Views;
using AndroidX.RecyclerView.Widget;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.ViewHolder
{
    public class EmptyViewHolder : RecyclerView.ViewHolder
    {
        public EmptyViewHolder(View itemView) : base(itemView) { }
    }
}
