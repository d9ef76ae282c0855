/*
 * Defines the RSS widget model. Each item keeps its title, text, image URL, link and publication
 * date as plain strings. The constructor sets WidgetType to Rss, which lets type switches over
 * widgets recognise it.
 */
using OBDEZA.MobileApps.NewsApp.Models.Widgets;
using OBDEZA.MobileApps.NewsApp.ViewModels;
using OBDEZA.MobileApps.NewsApp.ViewModels.Interfaces;
using System.Collections.Generic;

namespace OBDEZA.MobileApps.NewsApp.Screens.ViewModels
{
	public class RssItem
	{
		public string Title { get; set; }
		public string Text { get; set; }
		public string ImageUrl { get; set; }
		public string PublicationDate { get; set; }
		public string Url { get; set; }
	}

    public class RssWidgetViewModel : WidgetViewModel, IStyleableHeaderWidget
	{
		public RssWidgetViewModel()
		{
			WidgetType = WidgetType.Rss;
		}

		public string Header { get ; set ; }
        public List<RssItem> Items { get; set; }
        public ArticleListWidgetStyleConfigurationViewModel StyleConfiguration { get; set; }
    }
}
