/*
 * Holds the tags of a tag search overview and its tracking data layer. Tags starts as an empty
 * list, while DataLayer stays null until set.
 */
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;
using OBDEZA.MobileApps.Components.Tracking.UI;
using System.Collections.Generic;

namespace OBDEZA.MobileApps.NewsApp.ViewModels
{
    public class TagSearchOverviewViewModel : BaseViewModel, IDataLayerViewModel
    {
        public TagSearchOverviewViewModel() : base()
        {
            Tags = new List<TagViewModel>();
        }

        public List<TagViewModel> Tags { get; set; }
        public IDictionary<string, string> DataLayer { get; set; }
    }
}
