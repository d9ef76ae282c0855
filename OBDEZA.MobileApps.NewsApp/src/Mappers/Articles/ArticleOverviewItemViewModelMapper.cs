/*
 * Maps an API teaser to the list item view model field by field, with the image going through an
 * injected mapper. MapLayout is the one translation from the API's image placement to the list
 * item style, and the article detail mapper uses it too.
 */
using System.Net;
using OBDEZA.MobileApps.Components.Helpers;
using OBDEZA.MobileApps.NewsApp.Models.ApiModels;
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;
using OBDEZA.MobileApps.Utilities.Models;

namespace OBDEZA.MobileApps.NewsApp.Mappers.Articles
{
    /// <summary>
    /// Maps an article teaser from the API. Texts are HTML-decoded; a label without a colour gets
    /// no label colour.
    /// </summary>
    public class ArticleOverviewItemViewModelMapper : IViewModelMapper<ArticleOverviewItem, ArticleOverviewItemViewModel>
    {
        private readonly IViewModelMapper<Image, ImageViewModel> _imageMapper;

        public ArticleOverviewItemViewModelMapper(IViewModelMapper<Image, ImageViewModel> imageMapper)
        {
            _imageMapper = imageMapper;
        }

        /// <summary>
        /// Labels come as text plus a hex colour. The colour conversion runs only for a non-blank
        /// colour string, so a blank or missing one never reaches the converter and gives a null
        /// colour.
        /// </summary>
        public ArticleOverviewItemViewModel MapToViewModel(ArticleOverviewItem model)
        {
            // A null teaser gives null, so lists mapped with this mapper can hold null entries.
            if (model == null)
            {
                return null;
            }

            // Unlike the detail mapper, this one passes AvailableSelectors on as received, so it
            // can be null here. The image is mapped only when present. WebUtility.HtmlDecode
            // returns null for null input, so a missing label text stays null.
            return new ArticleOverviewItemViewModel
            {
                ArticleId = model.ArticleId,
                Title = WebUtility.HtmlDecode(model.Title),
                SubTitle = WebUtility.HtmlDecode(model.SubTitle),
                Intro = WebUtility.HtmlDecode(model.Intro),
                ArticleDateTime = model.ArticleDateTime,
                FormattedArticleDate = model.FormattedArticleDate,
                Image = model.Image != null ? _imageMapper.MapToViewModel(model.Image) : null,
                Content = model.Content != null ? new ContentViewModel { Rel = model.Content.Rel, Url = model.Content.Url } : null,
                ArticleType = (ArticleType)model.ArticleType,
                TemplateType = (TemplateType)model.TemplateType,
                AvailableSelectors = model.AvailableSelectors,
                IsBreaking = model.IsBreaking,
                IsPlus = model.IsPlus,
                SequenceNumber = model.SequenceNumber,
                ItemType = model.ItemType,
                LinkedImagesCount = model.LinkedImagesCount,
                Label = WebUtility.HtmlDecode(model.Label?.Text),
                LabelColor = string.IsNullOrWhiteSpace(model.Label?.Color) ? (Color?)null : ColorConverter.ARGBFromHex(model.Label.Color),
                TeaserLabel = WebUtility.HtmlDecode(model.TeaserLabel),
                TeaserCategory = WebUtility.HtmlDecode(model.TeaserCategory),
                Layout = MapLayout(model.Layout),
                BlockAds = model.BlockAds,
                AudioUrl = model.AudioUrl,
                AudioPlayerId = model.AudioPlayerId
            };
        }

        /// <summary>
        /// The API's image placement in list terms; an image behind the text is the full-image style.
        /// </summary>
        public static ArticleListItemStyle MapLayout(ArticleLayout layout)
        {
            // Any value not listed, including numbers outside the enum, falls to NoImage, so an
            // unknown placement from the API is shown without an image instead of failing.
            switch (layout)
            {
                case ArticleLayout.Left:
                    return ArticleListItemStyle.LeftImageAlign;
                case ArticleLayout.Right:
                    return ArticleListItemStyle.RightImageAlign;
                case ArticleLayout.Behind:
                    return ArticleListItemStyle.FullImage;
                case ArticleLayout.Top:
                    return ArticleListItemStyle.Top;
                case ArticleLayout.Alternating:
                    return ArticleListItemStyle.Alternating;
                default:
                    return ArticleListItemStyle.NoImage;
            }
        }
    }
}
