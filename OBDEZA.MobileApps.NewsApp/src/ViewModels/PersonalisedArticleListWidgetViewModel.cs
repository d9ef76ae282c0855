/*
 * Groups the parts of a personalised widget: empty state, call to action, onboarding, an inner
 * article list widget and configuration, plus event category and campaign code strings. The
 * constructor sets only WidgetType, so every part stays null until assigned.
 */
using OBDEZA.MobileApps.NewsApp.Models.Widgets;

namespace OBDEZA.MobileApps.NewsApp.ViewModels
{
    public class PersonalisedArticleListWidgetViewModel : WidgetViewModel
    {
        public PersonalisedArticleListWidgetViewModel() : base()
        {
            WidgetType = WidgetType.Personalised;
        }

        public EmptyStateViewModel EmptyStateViewModel { get; set; }
        public PersonalisedCallToActionViewModel CallToActionViewModel { get; set; }
        public PersonalisedOnBoardingViewModel OnBoardingViewModel { get; set; }
        public ArticleListWidgetViewModel ArticleListWidgetViewModel { get; set; }
        public PersonalisedConfigurationViewModel ConfigurationViewModel { get; set; }
        public string EventCategory { get; set; }
        public string CampaignCode { get; set; }
    }
}
