/*
 * Holds the screens of the personalised widget. OnboardingState and ConfigurationState derive from
 * the abstract PersonalisedState, so both carry the widget definition id, the selector id and the
 * full colour set. CTAState does not derive from it: it keeps its own smaller colour set plus an
 * ArticleListWidgetStyleConfiguration. PersonalisedArticleListWidget holds one of each, and the
 * JSON reader fills them by property name.
 */
using System;
using System.Collections.Generic;

namespace OBDEZA.MobileApps.NewsApp.Models.Widgets.PersonalisedWidget
{
    /// <summary>
    /// The colours of a personalised widget state, as hex strings.
    /// </summary>
    public abstract class PersonalisedState
    {
        public Guid PublishedWidgetDefinitionId { get; set; }
        /// <summary>
        /// CTAState and EmptyState do not inherit this class, so each declares its own SelectorId.
        /// </summary>
        public Guid SelectorId { get; set; }
        public string BackgroundColor { get; set; }
        public string AlternatingBackgroundColor { get; set; }
        public string ForegroundColor { get; set; }
        public string HeaderBackgroundColor { get; set; }
        public string HeaderForegroundColor { get; set; }
        public string ButtonBackgroundColor { get; set; }
        public string ButtonForegroundColor { get; set; }
        public string FollowButtonBackgroundColor { get; set; }
        public string FollowButtonForegroundColor { get; set; }
        /// <summary>
        /// A second pair of follow-button colours, separate from the normal pair above, so the two
        /// button looks can be set apart.
        /// </summary>
        public string FollowButtonHighlightedBackgroundColor { get; set; }
        public string FollowButtonHighlightedForegroundColor { get; set; }
        public string BadgeBackgroundColor { get; set; }
        public string BadgeForegroundColor { get; set; }
        public string SeparatorColor { get; set; }
        public string SelectedTabLineColor { get; set; }
    }

    /// <summary>
    /// The configuration screen: the suggested categories and the reader's selection.
    /// </summary>
    public class ConfigurationState : PersonalisedState
    {
        /// <summary>
        /// Each Category holds its own Themes list; MySelection below uses the same Theme type.
        /// </summary>
        public List<Category> Categories { get; set; }
        public List<Theme> MySelection { get; set; }
        public string SelectorName { get; set; }
        public string SelectionText { get; set; }
        public string SuggestionText { get; set; }
        public string ConfigurationButtonText { get; set; }
    }

    /// <summary>
    /// The onboarding screen with the themes offered to start with.
    /// </summary>
    public class OnboardingState : PersonalisedState
    {
        /// <summary>
        /// Unlike ConfigurationState, onboarding offers one flat list of themes with no grouping
        /// into categories.
        /// </summary>
        public List<Theme> Themes { get; set; }
        public string OnboardingTitle { get; set; }
        public string OnboardingButtonText { get; set; }
        /// <summary>
        /// OnboardingState and CTAState each declare a LoginUrl of their own, since they share no
        /// base class.
        /// </summary>
        public string LoginUrl { get; set; }
    }

    /// <summary>
    /// The call to action shown to readers who have not set up the widget yet.
    /// </summary>
    public class CTAState
    {
        /// <summary>
        /// Declared here because CTAState does not derive from PersonalisedState; it has no
        /// PublishedWidgetDefinitionId.
        /// </summary>
        public Guid SelectorId { get; set; }
        public string Header { get; set; }
        public string ForegroundColor { get; set; }
        public string ButtonBackgroundColor { get; set; }
        public string ButtonBorderColor { get; set; }
        public string ButtonForegroundColor { get; set; }
        public string CTAButtonText { get; set; }
        public string CTALoginText { get; set; }
        public string CTAImageUrl { get; set; }
        public double CTAImageRatio { get; set; }
        public string LoginUrl { get; set; }
        /// <summary>
        /// The only state that carries an ArticleListWidgetStyleConfiguration as well as its own
        /// colour strings.
        /// </summary>
        public ArticleListWidgetStyleConfiguration StyleConfiguration { get; set; }
    }
}
