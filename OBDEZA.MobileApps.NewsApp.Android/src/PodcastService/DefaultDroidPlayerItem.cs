using AlraRen.DortaTec.Android.Player;
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;

namespace OBDEZA.MobileApps.NewsApp.Android.PodcastService
{
    /// <summary>
    /// An article's audio as an item the DortaTec player can load.
    /// </summary>
    public class DefaultDroidPlayerItem : Java.Lang.Object, IPlayerItem
    {
        public DefaultDroidPlayerItem(ArticleOverviewItemViewModel article)
        {
            Article = article;
        }

        public ArticleOverviewItemViewModel Article { get; }
    }
}
