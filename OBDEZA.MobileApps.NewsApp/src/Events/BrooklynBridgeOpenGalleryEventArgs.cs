/*
 * Event data carrying a gallery as a JSON string that is set after construction.
 */
using System;

namespace OBDEZA.MobileApps.NewsApp.Events
{
    public class BrooklynBridgeOpenGalleryEventArgs : EventArgs
    {
        public string JsonGallery { get; set; }

        public BrooklynBridgeOpenGalleryEventArgs()
        {

        }
    }
}
