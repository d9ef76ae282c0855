/*
 * View model contract with property change notification and four view lifecycle callbacks.
 */
using System.ComponentModel;

namespace OBDEZA.MobileApps.NewsApp.MHViewModels
{
    public interface IMHViewModel : INotifyPropertyChanged
    {
        void ViewCreated();

        void ViewAppearing();

        void ViewDisappearing();

        void ViewDestroy();
    }
}
