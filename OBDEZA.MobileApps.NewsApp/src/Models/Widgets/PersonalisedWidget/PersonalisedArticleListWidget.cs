using OBDEZA.MobileApps.NewsApp.Widgets;

namespace OBDEZA.MobileApps.NewsApp.Models.Widgets.PersonalisedWidget
{
    /// <summary>
    /// The personalised widget with each of its states: the articles (DisplayState), the empty
    /// state, onboarding, configuration and the call to action.
    /// </summary>
    public class PersonalisedArticleListWidget : Widget
    {
        public string CampaignCode { get; set; }
        public string EventCategory { get; set; }
        public ArticleListWidget DisplayState { get; set; }
        public EmptyState EmptyState { get; set; }
        public OnboardingState OnboardingState { get; set; }
        public ConfigurationState ConfigurationState { get; set; }
        public CTAState CTAState { get; set; }
    }
}
