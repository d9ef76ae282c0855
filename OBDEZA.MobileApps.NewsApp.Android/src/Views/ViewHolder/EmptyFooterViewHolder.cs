/*
 * A list footer with no content: the view gets a minimum width and height of the space_l
 * dimension, so it only adds blank space.
 */
using AndroidX.RecyclerView.Widget;
using global::Android.Views;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.ViewHolder
{
    public class EmptyFooterViewHolder : RecyclerView.ViewHolder
    {
        public EmptyFooterViewHolder(View view) : base(view)
        {
            view.SetMinimumHeight(view.Context.Resources.GetDimensionPixelSize(Resource.Dimension.space_l));
            view.SetMinimumWidth(view.Context.Resources.GetDimensionPixelSize(Resource.Dimension.space_l));
        }
    }
}
