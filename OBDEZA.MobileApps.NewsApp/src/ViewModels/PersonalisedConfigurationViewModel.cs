/*
 * Carries what a personalised widget's configuration screen needs: selector and published widget
 * ids, texts, a color palette for backgrounds, headers, buttons, follow buttons, tabs and badges,
 * and the themes currently selected and the categories. It only holds data, and no property has a
 * default, so lists and strings stay null until set.
 */
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;
using OBDEZA.MobileApps.NewsApp.Models.Widgets.PersonalisedWidget;
using OBDEZA.MobileApps.Utilities.Models;
using System;
using System.Collections.Generic;

namespace OBDEZA.MobileApps.NewsApp.ViewModels
{
    public class PersonalisedConfigurationViewModel : BaseViewModel
    {
        public Guid SelectorId { get; set; }

        /// <summary>
        /// This class derives from BaseViewModel, not WidgetViewModel, so it declares its own
        /// PublishedWidgetDefinitionId.
        /// </summary>
        public Guid PublishedWidgetDefinitionId { get; set; }

        public string SelectorName { get; set; }

        public string ConfigurationButtonText { get; set; }

        public Color BackgroundColor { get; set; }
        
        public Color AlternatingBackgroundColor { get; set; }
        
        public Color ButtonBackgroundColor { get; set; }
        
        public Color ButtonForegroundColor { get; set; }
        
        public Color ForegroundColor { get; set; }
        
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
        /// MySelection holds Theme items and Categories holds Category items, kept as two separate
        /// lists.
        /// </summary>
        public List<Theme> MySelection { get; set; }
        
        public List<Category> Categories { get; set; }
        
        public string SuggestionText { get; set; }
        
        public string SelectionText { get; set; }
        
    }
}
