/*
 * Plain model with a Rel number and a Url, extending BaseViewModel.
 */
namespace OBDEZA.MobileApps.NewsApp.Models.ViewModels
{
    public class ContentViewModel : BaseViewModel
    {
        public int Rel { get; set; }
        public string Url { get; set; }
    }
}
