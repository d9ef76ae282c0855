/*
 * Common contract for overview cells: a section helper plus data passed as an untyped object.
 */
using OBDEZA.MobileApps.NewsApp.Android.Helpers;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.ViewHolder
{
    public interface IOverviewCellViewHolder
    {
        SectionTypeCellHelper SectionHelper { get; set; }

        void SetData(object data);
    }
}
