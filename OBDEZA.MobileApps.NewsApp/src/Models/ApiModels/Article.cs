using System;
using System.Collections.Generic;
using OBDEZA.MobileApps.NewsApp.ApiModels;
using OBDEZA.MobileApps.NewsApp.ApiModels.Metering;
using OBDEZA.MobileApps.NewsApp.ViewModels;
using OBDEZA.MobileApps.Utilities.Models;

namespace OBDEZA.MobileApps.NewsApp.Models.ApiModels
{
    /// <summary>
    /// Article detail as it comes from the API (news/article). PayingState is "Free" for free
    /// articles; the metering fields are set by the app after the article was fetched.
    /// </summary>
    public class Article : IDataLayer
    {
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
        public int ArticleType { get; set; }
        public int TemplateType { get; set; }
        public ArticleLayout Layout { get; set; }
        public bool BlockAds { get; set; }
        public string Label { get; set; }
        public string AudioUrl { get; set; }
        public string AudioPlayerId { get; set; }
        public string ArticleWebUri { get; set; }
        public string ArticleReadUri { get; set; }
        public Dictionary<string, Guid> AvailableSelectors { get; set; }
        public Section Section { get; set; }
        public List<Image> Images { get; set; }
        public VideoViewModel Video { get; set; }
        public List<ArticleOverviewItem> RelatedArticles { get; set; }
        public List<Tag> Tags { get; set; }
        public Content Content { get; set; }
        public ExternalContent ExternalContent { get; set; }
        public IDictionary<string, string> DataLayer { get; set; }

        public string PayingState { get; set; }

        /// <summary>
        /// The hash the metering service hands out; it opens the full article once it is sent back.
        /// </summary>
        public string MeteringHashString { get; set; }

        /// <summary>
        /// What the API knows about the reader who asked for this article.
        /// </summary>
        public AuthenticationDetail AuthenticationDetail { get; set; }

        /// <summary>
        /// Set by the app when the article was fetched again with an accepted metering hash.
        /// </summary>
        public bool Unlocked { get; set; }

        /// <summary>
        /// The metering service's answer; null while it was not asked.
        /// </summary>
        public PorousReadableStatus? PorousReadableStatus { get; set; }
    }

    /// <summary>
    /// IsAuthenticated is true when the API recognised the reader as entitled to the full article.
    /// </summary>
    public class AuthenticationDetail
    {
        public bool IsAuthenticated { get; set; }
    }
}
