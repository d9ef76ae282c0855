/*
 * Carries what a personalised widget's onboarding step shows: selector and published widget ids, a
 * title, button text, a login URL, a color palette like the configuration view model's, and a list
 * of themes. It also derives from BaseViewModel rather than WidgetViewModel and so declares
 * PublishedWidgetDefinitionId itself.
 */
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;
using OBDEZA.MobileApps.NewsApp.Models.Widgets.PersonalisedWidget;
using OBDEZA.MobileApps.Utilities;
using OBDEZA.MobileApps.Utilities.Models;
using System;
using System.Collections.Generic;

namespace OBDEZA.MobileApps.NewsApp.ViewModels
{
    public class PersonalisedOnBoardingViewModel: BaseViewModel
    {
        public Guid SelectorId { get; set; }

        public Guid PublishedWidgetDefinitionId { get; set; }

        public string OnboardingTitle { get; set; }

        public string OnboardingButtonText { get; set; }

        public string LoginUrl { get; set; }

        public Color BackgroundColor { get; set; }
        
        public Color AlternatingBackgroundColor { get; set; }
        
        public Color ForegroundColor { get; set; }
        
        public Color ButtonBackgroundColor { get; set; }
        
        public Color ButtonForegroundColor { get; set; }

        public Color HeaderBackgroundColor { get; set; }

        public Color HeaderForegroundColor { get; set; }

        public Color SeparatorColor { get; set; }

        public Color FollowButtonHighlightedBackgroundColor { get; set; }

        public Color FollowButtonHighlightedForegroundColor { get; set; }

        public Color FollowButtonBackgroundColor { get; set; }
        
        public Color FollowButtonForegroundColor { get; set; }
        
        public Color SelectedTabLineColor { get; set; }

        public Color BadgeBackgroundColor { get; set; }

        public Color BadgeForegroundColor { get; set; }

        /// <summary>
        /// Themes is not initialised here, so it is null until a caller assigns it.
        /// </summary>
        public List<Theme> Themes { get; set; }
    }
}
