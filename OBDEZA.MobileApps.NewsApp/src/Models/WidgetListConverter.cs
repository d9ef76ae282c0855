using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using OBDEZA.MobileApps.NewsApp.Models.Widgets;
using OBDEZA.MobileApps.NewsApp.Widgets;
using OBDEZA.MobileApps.NewsApp.Widgets.ReadLaterWidget;
using OBDEZA.MobileApps.NewsApp.Models.Widgets.PersonalisedWidget;

namespace OBDEZA.MobileApps.NewsApp.Models
{
    /// <summary>
    /// Reads a page's "Widgets" array and creates each widget as the class its "Type" field names.
    /// JSON shape: { "Widgets": [ { "Type": "ArticleListWidget", "PublishedWidgetDefinitionId": "…",
    /// …the fields of that widget class, named as its properties… }, … ] }. "Type" is a WidgetType
    /// name (any of its names, e.g. "ArticleList" or "ArticleListWidget") or its number (105).
    /// Types: Html, Url, Bel20, LiveSportsAnnouncement, ArticleList, Breaking, Banner, Poll,
    /// Personalised (PersonalisedArticleListWidget), Ad, MessagentContentRenderer, ReadLater,
    /// Particles, Profile, Rss. A widget of an unknown or missing type becomes a plain Widget,
    /// which no view model mapper takes.
    /// </summary>
    public class WidgetListConverter : CustomCreationConverter<WidgetMapping>
    {
        private static readonly Dictionary<WidgetType, Type> WidgetClasses = new Dictionary<WidgetType, Type>
        {
            { WidgetType.Html, typeof(HtmlWidget) },
            { WidgetType.Url, typeof(UrlWidget) },
            { WidgetType.Bel20, typeof(Bel20Widget) },
            { WidgetType.LiveSportsAnnouncement, typeof(LiveSportsAnnouncementWidget) },
            { WidgetType.ArticleList, typeof(ArticleListWidget) },
            { WidgetType.Breaking, typeof(BreakingWidget) },
            { WidgetType.Banner, typeof(BannerWidget) },
            { WidgetType.Poll, typeof(PollWidget) },
            { WidgetType.Personalised, typeof(PersonalisedArticleListWidget) },
            { WidgetType.Ad, typeof(AdWidget) },
            { WidgetType.MessagentContentRenderer, typeof(MessagentContentRendererWidget) },
            { WidgetType.ReadLater, typeof(ReadLaterWidget) },
            { WidgetType.Particles, typeof(ParticlesWidget) },
            { WidgetType.Profile, typeof(ProfileWidget) },
            { WidgetType.Rss, typeof(RssWidget) }
        };

        public override WidgetMapping Create(Type objectType)
        {
            return new WidgetMapping { Widgets = new List<Widget>() };
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null)
            {
                return null;
            }

            var page = JObject.Load(reader);
            var mapping = Create(objectType);
            var widgets = page.GetValue(nameof(WidgetMapping.Widgets), StringComparison.OrdinalIgnoreCase) as JArray;

            foreach (var item in widgets ?? new JArray())
            {
                if (item is JObject widgetJson)
                {
                    mapping.Widgets.Add(ReadWidget(widgetJson, serializer));
                }
            }

            return mapping;
        }

        private static Widget ReadWidget(JObject widgetJson, JsonSerializer serializer)
        {
            var type = WidgetType.Unsupported;
            var typeToken = widgetJson.GetValue(nameof(Widget.Type), StringComparison.OrdinalIgnoreCase);

            if (typeToken?.Type == JTokenType.Integer)
            {
                type = (WidgetType)typeToken.Value<int>();
            }
            else if (typeToken?.Type == JTokenType.String)
            {
                Enum.TryParse(typeToken.Value<string>(), true, out type);
            }

            // The type is set below from what was read, so a name the enum lacks does not fail the
            // whole page.
            typeToken?.Parent?.Remove();

            var widget = WidgetClasses.TryGetValue(type, out var widgetClass)
                ? (Widget)Activator.CreateInstance(widgetClass)
                : new Widget();

            using (var widgetReader = widgetJson.CreateReader())
            {
                serializer.Populate(widgetReader, widget);
            }

            widget.Type = type;
            return widget;
        }
    }
}
