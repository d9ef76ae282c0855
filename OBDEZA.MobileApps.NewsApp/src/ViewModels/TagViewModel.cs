/*
 * Describes a tag with its id, name, type, load-more URL and a flag for whether it starts
 * selected.
 */
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;
using System;

namespace OBDEZA.MobileApps.NewsApp.ViewModels
{
    public class TagViewModel : BaseViewModel, IEquatable<TagViewModel>
    {
        public string Id { get; set; }
        public string LoadMoreUrl { get; set; }
        public string Name { get; set; }
        public string Type { get; set; }

        public bool IsPreSelected { get; set; }
        /// <summary>
        /// Equality compares Id only, so two tags with the same Id but different names are equal. A
        /// null other matches only a tag whose Id is null.
        /// </summary>
        public bool Equals(TagViewModel other)
        {
            return Id == other?.Id;
        }
    }
}
