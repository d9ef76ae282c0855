/*
 * Holds a section's article list with its next-page URL, page Metadata and DataLayer values; a
 * plain data holder with no logic.
 */
using System.Collections.Generic;
using OBDEZA.MobileApps.Utilities.Models;

namespace OBDEZA.MobileApps.NewsApp.Models.ApiModels
{
    public class SectionOverview : IDataLayer
    {
        public List<ArticleOverviewItem> Articles { get; set; }
        public string LoadMoreUrl { get; set; }
        public Metadata Metadata { get; set; }
        public IDictionary<string, string> DataLayer { get; set; }
    }
}
