/*
 * Holds an ad slot's settings as a Widget subclass, which WidgetListConverter creates for the Ad
 * type and fills from that widget's JSON fields. AdvertisementFormatDimension holds one accepted
 * size as two ints.
 */
using System.Collections.Generic;

namespace OBDEZA.MobileApps.NewsApp.Models.Widgets
{
    public class AdWidget : Widget
    {
        public string AdvertisementUnitId { get; set; }
        public string AdvertisementSlotId { get; set; }
        public string AdvertisementType { get; set; }
        public string[] CustomTemplateIds { get; set; }
        public bool IsFluid { get; set; }
        public List<AdvertisementFormatDimension> AdvertisementFormatDimensions { get; set; }
    }

    /// <summary>
    /// One ad size the slot accepts.
    /// </summary>
    public class AdvertisementFormatDimension
    {
        public int Width { get; set; }
        public int Height { get; set; }
    }
}
