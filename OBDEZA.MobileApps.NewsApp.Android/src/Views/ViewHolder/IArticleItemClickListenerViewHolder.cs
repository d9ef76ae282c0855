/*
 * Lets an adapter attach or clear an article click listener on a view holder; null means no
 * listener.
 */
using OBDEZA.MobileApps.NewsApp.Android.Helpers;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.ViewHolder
{
    public interface IArticleItemClickListenerViewHolder
    {
        IArticleItemClickListener? ArticleItemClickListener { get; set; }
    }
}
