/*
 * Plain data holders for a page's metadata and the Section it belongs to; Section carries only an
 * id and a name.
 */
using System;
using System.Collections.Generic;

namespace OBDEZA.MobileApps.NewsApp.Models.ApiModels
{
    /// <summary>
    /// Page metadata; the colours are hex strings.
    /// </summary>
    public class Metadata
    {
        /// <summary>
        /// Same shape as ArticleOverview.AvailableSelectors: string keys mapped to Guid values.
        /// </summary>
        public Dictionary<string, Guid> AvailableSelectors { get; set; }
        public string BackgroundColor { get; set; }
        public string StatusbarColor { get; set; }
        public Section Section { get; set; }
        public List<Tag> Tags { get; set; }
    }

    public class Section
    {
        public string Id { get; set; }
        public string Name { get; set; }
    }
}
