/*
 * Shows a list item's Title in a header text view; WhoAmiListItem is the plain title item that
 * KeyValueListItem extends for key and value rows.
 */
using Android.Widget;
using AndroidX.RecyclerView.Widget;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.ViewHolder
{
    public class DebugInfoHeaderViewHolder : RecyclerView.ViewHolder
    {
        private readonly TextView _txtHeader;

        public DebugInfoHeaderViewHolder(global::Android.Views.View itemView) : base(itemView)
        {
            _txtHeader = itemView.FindViewById<TextView>(Resource.Id.txtHeader);
        }

        public void SetData(WhoAmiListItem item)
        {
            _txtHeader.Text = item.Title;
        }
    }

    public class WhoAmiListItem
    {
        public string Title { get; set; }
    }
}
