/*
 * Fixes the teaser settings as constants: no plus label is drawn on the image, and the plus image
 * position is NoImage.
 */
using OBDEZA.MobileApps.NewsApp.Models.Configuration.ArticleTeaser;

namespace OBDEZA.MobileApps.NewsApp.Models.Configs
{
    public class ArticleTeaserConfiguration : IArticleTeaserConfiguration
    {
        public bool ShowPlusLabelOnImage => false;

        public ArticleTeaserPlusImagePosition PlusImagePosition => ArticleTeaserPlusImagePosition.NoImage;
    }
}
