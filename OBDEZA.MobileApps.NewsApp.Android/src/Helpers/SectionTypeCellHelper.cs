/*
 * A plain holder pairing a section and row index with a cell type.
 */
namespace OBDEZA.MobileApps.NewsApp.Android.Helpers
{
    public class SectionTypeCellHelper
    {
        public int Section { get; set; }
        public int Row { get; set; }
        public CellType CellType { get; set; }
    }
}
