/*
 * Holds what a personalised call to action shows: a header, a login URL, an image with its ratio,
 * button and login texts, and button and foreground colors. It exposes the shared article list
 * style through IStyleableHeaderWidget.
 */
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;
using OBDEZA.MobileApps.NewsApp.ViewModels.Interfaces;
using OBDEZA.MobileApps.Utilities.Models;
using System;

namespace OBDEZA.MobileApps.NewsApp.ViewModels
{
    public class PersonalisedCallToActionViewModel : BaseViewModel, IStyleableHeaderWidget
    {
        public Guid SelectorId { get; set; }
        public string Header { get; set; }
        public string LoginUrl { get; set; }
        public string CTAImageUrl { get; set; }
        /// <summary>
        /// The ratio is stored next to the image URL. Nothing here computes or checks it.
        /// </summary>
        public double CTAImageRatio { get; set; }
        public string CTAButtonText { get; set; }
        public string CTALoginText { get; set; }
        public Color ButtonBackgroundColor { get; set; }
        public Color ButtonForegroundColor { get; set; }
        public Color ButtonBorderColor { get; set; }
        public Color ForegroundColor { get; set; }

        public ArticleListWidgetStyleConfigurationViewModel StyleConfiguration { get; set; }
    }
}
