/*
 * Image data for display, plus a caption line built from the caption and the credit.
 */
namespace OBDEZA.MobileApps.NewsApp.Models.ViewModels
{
    public class ImageViewModel : BaseViewModel
    {
        public string Id { get; set; }
        public string ImageUrl { get; set; }
        public string Caption { get; set; }
        public string Credit { get; set; }
        /// <summary>
        /// Null or empty parts are dropped. "Sea" with "Staff" gives "Sea (Staff)", the credit
        /// alone gives "(Staff)", and neither gives null.
        /// </summary>
        public string FormattedCaption
        { 
            get
            {
                if (string.IsNullOrEmpty(Caption) && string.IsNullOrEmpty(Credit))
                    return null;
                
                if (string.IsNullOrEmpty(Caption))
                    return $"({Credit})";
                
                if (string.IsNullOrEmpty(Credit))
                    return $"{Caption}";

                return $"{Caption} ({Credit})";
            } 
        }
    }
}
