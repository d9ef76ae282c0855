/*
 * Holds the display data for one article in an overview list, with value equality based only on
 * ArticleId and Title. The nested comparer and the overridden Equals and GetHashCode apply the
 * same rule. Two instances with the same id and title are therefore equal, even though each has
 * its own random InternalId. OverlayType and ViewDate are computed from the settable fields on
 * every read.
 */
using System;
using System.Collections.Generic;
using OBDEZA.MobileApps.NewsApp.Models.ApiModels;
using OBDEZA.MobileApps.Utilities.Models;

namespace OBDEZA.MobileApps.NewsApp.Models.ViewModels
{
    public class ArticleOverviewItemViewModel : BaseViewModel
    {
        private sealed class ArticleIdTitleEqualityComparer : IEqualityComparer<ArticleOverviewItemViewModel>
        {
            public bool Equals(ArticleOverviewItemViewModel x, ArticleOverviewItemViewModel y)
            {
                if (ReferenceEquals(x, y)) return true;
                if (ReferenceEquals(x, null)) return false;
                if (ReferenceEquals(y, null)) return false;
                // An instance of a derived type never equals a base instance here, even when its
                // id and title match.
                if (x.GetType() != y.GetType()) return false;
                return string.Equals(x.ArticleId, y.ArticleId) && string.Equals(x.Title, y.Title);
            }

            public int GetHashCode(ArticleOverviewItemViewModel obj)
            {
                unchecked
                {
                    // Null fields add 0, and the id hash is multiplied by 397 before being XORed
                    // with the title hash. Swapped id and title values therefore usually hash
                    // differently. unchecked lets the multiplication wrap on overflow instead of
                    // throwing.
                    return ((obj.ArticleId != null ? obj.ArticleId.GetHashCode() : 0) * 397) ^
                        (obj.Title != null ? obj.Title.GetHashCode() : 0);
                }
            }
        }

        public static IEqualityComparer<ArticleOverviewItemViewModel> ArticleIdTitleComparer { get; } =
            new ArticleIdTitleEqualityComparer();

        /// <summary>
        /// other is not checked for null here; Equals(object) rejects null and any other runtime
        /// type before calling this.
        /// </summary>
        protected bool Equals(ArticleOverviewItemViewModel other)
        {
            return string.Equals(ArticleId, other.ArticleId) && string.Equals(Title, other.Title);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != this.GetType()) return false;
            return Equals((ArticleOverviewItemViewModel)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                return ((ArticleId != null ? ArticleId.GetHashCode() : 0) * 397) ^ (Title != null ? Title.GetHashCode() : 0);
            }
        }

        public ArticleOverviewItemViewModel()
        {
            // InternalId is new for each instance and is left out of equality and hashing, so two
            // equal items still have distinct InternalIds.
            InternalId = Guid.NewGuid();
        }

        public Guid InternalId { get; }
        public string ArticleId { get; set; }
        public string Title { get; set; }
        public string SubTitle { get; set; }
        public string Intro { get; set; }
        public string ArticleDateTime { get; set; }
        public string FormattedArticleDate { get; set; }
        public ImageViewModel Image { get; set; }
        public ContentViewModel Content { get; set; }
        public ArticleType ArticleType { get; set; }
        public TemplateType TemplateType { get; set; }
        public Dictionary<string, Guid> AvailableSelectors { get; set; }
        public bool IsBreaking { get; set; }
        public bool IsPlus { get; set; }
        public int SequenceNumber { get; set; }
        public int ItemType { get; set; }
        public int LinkedImagesCount { get; set; }
        public string Label { get; set; }
        public string TeaserLabel { get; set; }
        public Color TeaserForegroundColor { get; set; }
        public Color TeaserBackgroundColor { get; set; }
        public string TeaserCategory { get; set; }
        public Color? LabelColor { get; set; }
        public bool BlockAds { get; set; }
        public string ReadLaterId { get; set; }
        public Font ItemFont { get; set; }
        public string AudioUrl { get; set; }
        public string AudioPlayerId { get; set; }

        public OverlayType OverlayType
        {
            get
            {
                var overlay = OverlayType.None;

                switch (ArticleType)
                {
                    case ArticleType.Video:
                        overlay = OverlayType.Video;
                        break;
                    case ArticleType.Photo:
                        overlay = OverlayType.Photo;
                        break;
                    default:
                        // An article that is neither video nor photo gets the photo overlay only
                        // with two or more linked images. For example, LinkedImagesCount 2 gives
                        // Photo, while 1 or 0 leaves None.
                        if (LinkedImagesCount > 1)
                        {
                            overlay = OverlayType.Photo;
                        }

                        break;
                }

                return overlay;
            }
        }

        public ArticleListItemStyle Layout { get; set; }
        /// <summary>
        /// A null, empty or whitespace-only date is returned unchanged, so ToUpper is never called
        /// on null.
        /// </summary>
        public string ViewDate => !string.IsNullOrWhiteSpace(FormattedArticleDate) ? FormattedArticleDate.ToUpper() : FormattedArticleDate;
    }
}
