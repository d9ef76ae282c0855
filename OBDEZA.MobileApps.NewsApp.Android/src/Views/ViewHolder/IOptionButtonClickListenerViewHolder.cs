/*
 * Lets an adapter attach or clear an option button listener on a view holder; null means no
 * listener.
 */
using OBDEZA.MobileApps.NewsApp.Android.Helpers;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.ViewHolder
{
    public interface IOptionButtonClickListenerViewHolder
    {
        IOptionButtonClickListener? OptionButtonClickListener { get; set; }
    }
}
