/*
 * Carries the data an empty-state view shows: a header, labels, background and foreground colours
 * and a style configuration, tagged with the selector id it belongs to. Every member is a plain
 * settable property with no default.
 */
using System;
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;
using OBDEZA.MobileApps.NewsApp.ViewModels.Interfaces;
using System.Collections.Generic;
using OBDEZA.MobileApps.Utilities.Models;

namespace OBDEZA.MobileApps.NewsApp.ViewModels
{
	public class EmptyStateViewModel : BaseViewModel, IStyleableHeaderWidget
    {
        public Guid SelectorId { get; set; }

        public string Header { get; set; }

        /// <summary>
        /// List of labels that may not be used for all empty states.
        /// </summary>
        public List<string> Labels { get; set; }

        public Color BackgroundColor { get; set; }
        public Color ForegroundColor { get; set; }
        public ArticleListWidgetStyleConfigurationViewModel StyleConfiguration { get; set; }
    }
}
