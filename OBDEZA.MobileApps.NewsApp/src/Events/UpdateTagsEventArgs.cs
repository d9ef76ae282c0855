/*
 * Event data carrying one tag view model, fixed at construction and read-only afterwards.
 */
using System;
using OBDEZA.MobileApps.NewsApp.ViewModels;

namespace OBDEZA.MobileApps.NewsApp.Events
{
    public class UpdateTagsEventArgs: EventArgs
    {
        public UpdateTagsEventArgs(TagViewModel tag)
        {
            Tag = tag;
        }

        public TagViewModel Tag { get; }
    }
}
