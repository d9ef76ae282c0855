/*
 * Holds a list of pager items and a current position for a pager view.
 */
using System.Collections.Generic;
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;

namespace OBDEZA.MobileApps.NewsApp.ViewModels
{
    public class PagerViewModel<TObject> : BaseViewModel
    {
        public List<TObject> PagerItems { get; set; }
        public int Position { get; set; }

        public TObject ItemAtPosition(int position)
        {
            if (PagerItems == null)
            {
                return default;
            }

            // Does not read Position; an index outside 0 to Count-1 throws
            // ArgumentOutOfRangeException.
            return PagerItems[position];
        }
    }
}
