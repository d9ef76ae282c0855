/*
 * Holds the selected tags; the list is read-only, so changes go through the setter.
 */
using System.Collections.Generic;
using OBDEZA.MobileApps.NewsApp.ViewModels;

namespace OBDEZA.MobileApps.NewsApp.Settings
{
    public interface IMyNewsSelectionSettings
    {
        IReadOnlyList<TagViewModel> Tags { get; set; }
    }
}
