/*
 * View model for a widget that shows a URL under a header with a style configuration. Height is
 * the only property that raises a change notification, so bindings see its updates but not changes
 * to the other properties. The constructor fixes the widget type as Url.
 */
using OBDEZA.MobileApps.NewsApp.Models.Widgets;
using OBDEZA.MobileApps.NewsApp.ViewModels.Interfaces;

namespace OBDEZA.MobileApps.NewsApp.ViewModels
{
    public class UrlWidgetViewModel : WidgetViewModel, IStyleableHeaderWidget
    {
        private float _height;

        public string Header { get; set; }
        public string Url { get; set; }
        public bool ResizeAfterReload { get; set; }

        public ArticleListWidgetStyleConfigurationViewModel StyleConfiguration { get; set; }

        public float Height
        {
            get => _height;
            set
            {
                _height = value;
                // Notifies on every set, even when the new value equals the old one.
                this.NotifyPropertyChanged();
            }
        }

        public UrlWidgetViewModel()
        {
            WidgetType = WidgetType.Url;
        }
    }
}
