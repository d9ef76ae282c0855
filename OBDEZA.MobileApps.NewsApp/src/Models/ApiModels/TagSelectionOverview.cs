using System.Collections.Generic;

namespace OBDEZA.MobileApps.NewsApp.Models.ApiModels
{
    public class TagSelectionOverview
    {
        public List<TagSelection> Selection { get; set; }
    }

    /// <summary>
    /// A named group of tags to choose from.
    /// </summary>
    public class TagSelection
    {
        public string Name { get; set; }
        public List<Tag> Tags { get; set; }
    }
}
