/*
 * Groups several named tag selections into one overview. TagOverviews starts empty, so items can
 * be added right away.
 */
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;
using System.Collections.Generic;

namespace OBDEZA.MobileApps.NewsApp.ViewModels
{
    public class TagSelectionOverviewViewModel : BaseViewModel
    {
        public TagSelectionOverviewViewModel()
        {
            TagOverviews = new List<TagSelectionViewModel>();
        }

        public List<TagSelectionViewModel> TagOverviews { get; set; }
    }
}
