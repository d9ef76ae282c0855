/*
 * Holds one named group of tags for selection. Tags starts as an empty list rather than null.
 */
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;
using System.Collections.Generic;

namespace OBDEZA.MobileApps.NewsApp.ViewModels
{    
    public class TagSelectionViewModel : BaseViewModel
    {
        public TagSelectionViewModel()
        {
            Tags = new List<TagViewModel>();
        }

        public string Name { get; set; }
        public List<TagViewModel>Tags { get; set; }
    }
}
