/*
 * Holds one article's detail data for display and derives presentation values from it: the overlay
 * to show (video, gallery or none), the badge count, a formatted date and a compact overview item.
 * Equality and hashing look only at ArticleId and Body. OverlayType reads ArticleStatus,
 * ArticleType, Video and Images, and BadgeCount and ToOverViewItem read OverlayType in turn, so
 * those inputs must be set before the derived values are used.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OBDEZA.MobileApps.Components.Tracking.UI;
using OBDEZA.MobileApps.NewsApp.ApiModels;
using OBDEZA.MobileApps.NewsApp.Models.ApiModels;
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;
using OBDEZA.MobileApps.Utilities.Helpers;
using Newtonsoft.Json;

namespace OBDEZA.MobileApps.NewsApp.ViewModels
{
    public class ArticleDetailViewModel : BaseViewModel, IDataLayerViewModel
    {
        /******
         * ATTANTION!!!!!
         * 
         * If you add new properties, fields to this viewmodel make sure to update the equals and gethashcode methods please!
         */

        protected bool Equals(ArticleDetailViewModel other)
        {
            // Static string.Equals compares ordinally and treats two nulls as equal, so instances
            // differing only in title, images or status still count as equal.
            return string.Equals(ArticleId, other.ArticleId) && string.Equals(Body, other.Body);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Exact runtime type check: a derived-class instance never equals a base instance,
            // even with matching fields.
            if (obj.GetType() != GetType()) return false;
            return Equals((ArticleDetailViewModel) obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Uses the same two fields as Equals so equal objects hash alike; a null field
                // contributes 0, and unchecked lets the multiply by 397 wrap instead of throwing
                // on overflow.
                return ((ArticleId != null ? ArticleId.GetHashCode() : 0) * 397) ^ (Body != null ? Body.GetHashCode() : 0);
            }
        }

        /// <summary>
        /// A new instance starts with empty collections, so CurrentImage, OverlayType and
        /// BadgeCount can read Images without a null check.
        /// </summary>
        public ArticleDetailViewModel()
        {
            Images = new List<ImageViewModel>();
            RelatedArticles = new List<ArticleOverviewItemViewModel>();
            Tags = new List<TagViewModel>();
            ArticlePacoLinks = new List<ArticlePacoLinkViewModel>();
            AvailableSelectors = new Dictionary<string, Guid>();
        }

        public string ArticleId { get; set; }
        public string Title { get; set; }
        public string Subtitle { get; set; }
        public string Intro { get; set; }
        public string Body { get; set; }
        public string DateTime { get; set; }
        public string Author { get; set; }
        public string Source { get; set; }
        public string City { get; set; }
        public bool IsPlus { get; set; }
        public ArticleType ArticleType { get; set; }
        public TemplateType TemplateType { get; set; }
        public Dictionary<string, Guid> AvailableSelectors { get; set; }
        public VideoViewModel Video { get; set; }

        public List<ImageViewModel> Images { get; set; }

        /// <summary>
        /// With no images this builds a new empty ImageViewModel on every read rather than
        /// returning null.
        /// </summary>
        public ImageViewModel CurrentImage => Images.Any() ? Images.First() : new ImageViewModel();

        public List<ArticleOverviewItemViewModel> RelatedArticles { get; set; }

        public List<TagViewModel> Tags { get; set; }

        public List<ArticlePacoLinkViewModel> ArticlePacoLinks { get; set; }

        public string ArticleHash { get; set; }

        [JsonIgnore]
        public string ViewDate => ArticleDateHelper.ToPublicationDateFormatForArticleMetaInformation(System.Convert.ToDateTime(DateTime), true);

        [JsonIgnore]
        public bool IsPartiallyLoaded => !string.IsNullOrWhiteSpace(Title);

        public OverlayType OverlayType
        {
            get
            {
                // Only new or updated articles get an overlay; every other status gives None
                // whatever the type.
                if (ArticleStatus != ArticleDetailStatus.New && ArticleStatus != ArticleDetailStatus.HasUpdate)
                {
                    return OverlayType.None;
                }

                OverlayType defaultOverlayType = OverlayType.None;

                switch (ArticleType)
                {
                    // Video articles prefer the video overlay, else a gallery; e.g. Video null
                    // with 3 images gives Gallery, with 1 image gives None.
                    case ArticleType.Video:
                        if (Video != null && !Video.IsEmpty())
                        {
                            defaultOverlayType = OverlayType.Video;
                        }
                        else if (Images.Count > 1)
                        {
                            defaultOverlayType = OverlayType.Gallery;
                        }

                        break;
                    case ArticleType.Galery:
                        // Gallery articles always get the gallery overlay, even with zero or one
                        // image.
                        defaultOverlayType = OverlayType.Gallery;
                        break;
                    default:
                        // Any other type needs at least two images for a gallery.
                        if (Images.Count > 1)
                        {
                            defaultOverlayType = OverlayType.Gallery;
                        }

                        break;
                }

                return defaultOverlayType;
            }
        }

        public int BadgeCount
        {
            get
            {
                // E.g. a New gallery article with 4 images shows 4; the same article with another
                // status shows 0, since OverlayType is then None.
                if (OverlayType == OverlayType.Gallery)
                {
                    return Images.Count;
                }

                return 0;
            }
        }

        public string ArticleWebUri { get; set; }

        public string ArticleReadUri { get; set; }

        public SectionViewModel Section { get; set; }

        public IDictionary<string, string> DataLayer { get; set; }

        public ArticleListItemStyle Layout { get; set; }

        public bool BlockAds { get; set; }

        public ContentViewModel Content { get; set; }

        public ExternalContent ExternalContent { get; set; }

        public ArticleDetailStatus ArticleStatus { get; set; }

        public string Label { get; set; }

        public string AudioUrl { get; set; }

        public string AudioPlayerId { get; set; }

        public ArticleOverviewItemViewModel ToOverViewItem()
        {
            // FormattedArticleDate receives the raw DateTime string, not ViewDate;
            // LinkedImagesCount follows BadgeCount and so depends on ArticleStatus; the
            // AvailableSelectors dictionary is shared by reference, not copied; TeaserLabel is
            // null when Section is null.
            return new ArticleOverviewItemViewModel
            {
                ArticleId = ArticleId,
                Title = Title,
                SubTitle = Subtitle,
                Intro = Intro,
                ArticleDateTime = DateTime,
                FormattedArticleDate = DateTime,
                Image = CurrentImage,
                ArticleType = ArticleType,
                TemplateType = TemplateType,
                AvailableSelectors = AvailableSelectors,
                IsPlus = IsPlus,
                LinkedImagesCount = BadgeCount,
                Layout = Layout,
                Content = Content,
                AudioUrl = AudioUrl,
                AudioPlayerId = AudioPlayerId,
                Label = Label,
                TeaserLabel = Section?.Name
            };
        }
    }
}
