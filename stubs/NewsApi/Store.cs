// Stands in for the content API's own store: the sections, articles, topics, polls, towns, menu,
// briefing, settings and accounts read from the data folder, and what the app reports back (reads,
// votes, saved articles, followed topics, topic selections, push tokens, sign-in sessions, metered
// articles), kept in memory per user. It builds each answer in the JSON shape the app's models read.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Http;

namespace NewsApi
{
    public class SectionData { public string Id { get; set; } public string Slug { get; set; } public string Name { get; set; } public string Color { get; set; } public bool Home { get; set; } public bool Ad { get; set; } }

    public class TagData { public string Id { get; set; } public string Name { get; set; } }

    public class TagGroup { public string Name { get; set; } public List<TagData> Tags { get; set; } }

    public class TagFile { public Guid SelectorId { get; set; } public Guid PersonalisedWidgetId { get; set; } public List<TagGroup> Groups { get; set; } }

    public class ArticleData
    {
        public string ArticleId { get; set; }
        public string Section { get; set; }
        public string PayingState { get; set; }
        public bool Highlight { get; set; }
        public DateTime DateTime { get; set; }
        public string Author { get; set; }
        public string City { get; set; }
        public string Title { get; set; }
        public string Intro { get; set; }
        public string Body { get; set; }
        public List<string> Tags { get; set; }
        public string Image { get; set; }
        public string Caption { get; set; }
        /// <summary>The video player's embed code of a video article; {base} stands for the API's address.</summary>
        public string Video { get; set; }
        /// <summary>The audio of a podcast; {base} stands for the API's address.</summary>
        public string Audio { get; set; }
        public bool Free => PayingState == "Free";
        /// <summary>The app's ArticleType: Podcast 5, Video 2, Message 4.</summary>
        public int Type => Audio != null ? 5 : Video != null ? 2 : 4;
    }

    public class AnswerData { public Guid AnswerId { get; set; } public string Text { get; set; } }

    public class PollData { public Guid QuestionId { get; set; } public string Section { get; set; } public string Question { get; set; } public List<AnswerData> Answers { get; set; } }

    public class CityData { public string Name { get; set; } public string Zipcode { get; set; } public string Section { get; set; } }

    public class UserData { public string Email { get; set; } public string Password { get; set; } public string AccountId { get; set; } public string FirstName { get; set; } public string LastName { get; set; } public string PostalCode { get; set; } }

    /// <summary>Paid articles a user opened through metering in the current period.</summary>
    public class Meter { public DateTime Start { get; set; } public HashSet<string> Articles { get; } = new HashSet<string>(); }

    public class Store
    {
        public const int PageSize = 6;
        private static readonly JsonSerializerOptions Read = new JsonSerializerOptions { PropertyNameCaseInsensitive = true };

        public readonly object Gate = new object();
        public readonly List<SectionData> Sections;
        public readonly List<ArticleData> Articles;
        public readonly TagFile TagFile;
        public readonly List<PollData> Polls;
        public readonly List<CityData> Cities;
        public readonly List<UserData> Users;
        public readonly JsonObject Menu, Briefing, Settings;

        public readonly Dictionary<string, int> Reads = new Dictionary<string, int>();
        public readonly Dictionary<(Guid Question, string User), Guid> Votes = new Dictionary<(Guid, string), Guid>();
        public readonly Dictionary<string, List<string>> ReadLater = new Dictionary<string, List<string>>();
        public readonly Dictionary<string, HashSet<(Guid Selector, Guid Theme)>> Themes = new Dictionary<string, HashSet<(Guid, Guid)>>();
        public readonly Dictionary<string, List<string>> Selections = new Dictionary<string, List<string>>();
        public readonly Dictionary<string, HashSet<string>> PushTokens = new Dictionary<string, HashSet<string>>();
        public readonly Dictionary<string, UserData> Sessions = new Dictionary<string, UserData>();
        public readonly Dictionary<string, Meter> Meters = new Dictionary<string, Meter>();
        public readonly Dictionary<string, string> Grants = new Dictionary<string, string>();
        public readonly List<string> Feedback = new List<string>();

        public Store(string folder)
        {
            T Load<T>(string name) => JsonSerializer.Deserialize<T>(File.ReadAllText(Path.Combine(folder, name)), Read);
            Sections = Load<List<SectionData>>("sections.json");
            Articles = Load<List<ArticleData>>("articles.json").OrderByDescending(a => a.DateTime).ToList();
            TagFile = Load<TagFile>("tags.json");
            Polls = Load<List<PollData>>("polls.json");
            Cities = Load<List<CityData>>("cities.json");
            Users = Load<JsonObject>("accounts.json")["Users"].Deserialize<List<UserData>>(Read);
            Menu = Load<JsonObject>("menu.json");
            Briefing = Load<JsonObject>("briefing.json");
            Settings = Load<JsonObject>("settings.json");
        }

        public IEnumerable<TagData> AllTags => TagFile.Groups.SelectMany(g => g.Tags);

        public SectionData Section(string slugOrId) => Sections.FirstOrDefault(s => s.Slug == slugOrId || string.Equals(s.Id, slugOrId, StringComparison.OrdinalIgnoreCase));

        public ArticleData Article(string id) => Articles.FirstOrDefault(a => a.ArticleId == id);

        public TagData Tag(string nameOrId) => AllTags.FirstOrDefault(t => string.Equals(t.Name, nameOrId, StringComparison.OrdinalIgnoreCase) || string.Equals(t.Id, nameOrId, StringComparison.OrdinalIgnoreCase));

        public IEnumerable<ArticleData> InSection(SectionData s) => s.Home ? Articles : Articles.Where(a => a.Section == s.Slug);

        public IEnumerable<ArticleData> WithTags(IEnumerable<string> tagIds) => Articles.Where(a => a.Tags.Select(Tag).Any(t => t != null && tagIds.Contains(t.Id, StringComparer.OrdinalIgnoreCase)));

        public string Setting(string key) => Settings["Settings"]?[key]?.GetValue<string>();

        /// <summary>A fixed id made from a name, so a widget keeps its id between answers.</summary>
        public static Guid IdOf(string name) => new Guid(MD5.HashData(Encoding.UTF8.GetBytes(name)));

        public static string Base(HttpRequest r) => $"{r.Scheme}://{r.Host}";

        public static IEnumerable<string> Cookies(HttpRequest r, string name) =>
            r.Headers.Cookie.SelectMany(h => h.Split(';')).Select(c => c.Trim().Split('=', 2))
             .Where(p => p.Length == 2 && p[0] == name).Select(p => p[1]);

        /// <summary>The sign-in session a request carries (its ssotoken or session-jwt cookie), or null.</summary>
        public string Session(HttpRequest r)
        {
            lock (Gate) return Cookies(r, "ssotoken").Concat(Cookies(r, "session-jwt")).FirstOrDefault(Sessions.ContainsKey);
        }

        public UserData SignedIn(HttpRequest r)
        {
            var token = Session(r);
            lock (Gate) return token == null ? null : Sessions[token];
        }

        /// <summary>
        /// The user a request speaks for: its signed-in account, else the device id it names, else
        /// one anonymous user (the app sends neither on several calls).
        /// </summary>
        public string UserOf(HttpRequest r)
        {
            var account = SignedIn(r);
            if (account != null) return account.AccountId;
            var device = r.Query["deviceid"].ToString();
            return device.Length > 0 ? "device:" + device : "anonymous";
        }

        public HashSet<(Guid Selector, Guid Theme)> ThemesOf(string user)
        {
            lock (Gate) return Themes.TryGetValue(user, out var set) ? new HashSet<(Guid, Guid)>(set) : new HashSet<(Guid, Guid)>();
        }

        public List<string> ReadLaterOf(string user)
        {
            lock (Gate) return ReadLater.TryGetValue(user, out var list) ? list.ToList() : new List<string>();
        }

        public bool Follows(string user, string tagId) => ThemesOf(user).Any(t => string.Equals(t.Theme.ToString(), tagId, StringComparison.OrdinalIgnoreCase));

        // ---- JSON shapes ----

        public object TagJson(TagData t, string user) => new { t.Id, t.Name, Type = "Tag", LoadMoreUrl = $"api/v2/news/tag/{t.Id}", IsPreSelected = Follows(user, t.Id) };

        public object ImageJson(ArticleData a, string b) => new { Id = a.Image, ImageUrl = $"{b}/cdn/images/{a.Image}.png", a.Caption, Credit = "Stand-in picture desk" };

        public object Item(ArticleData a, string b)
        {
            var section = Section(a.Section);
            return new
            {
                a.ArticleId, a.Title, a.Intro,
                ArticleDateTime = a.DateTime.ToString("s"),
                FormattedArticleDate = a.DateTime.ToString("dd/MM/yyyy HH:mm", CultureInfo.InvariantCulture),
                Label = a.Free ? null : new { Text = "Plus", Color = "#F1C40F" },
                TeaserCategory = section?.Name,
                IsPlus = !a.Free, ArticleType = a.Type, TemplateType = 3, Layout = "Left",
                AudioUrl = a.Audio?.Replace("{base}", b), AudioPlayerId = a.Audio == null ? null : "audio-" + a.ArticleId,
                AvailableSelectors = Selectors,
                Image = ImageJson(a, b)
            };
        }

        public Dictionary<string, Guid> Selectors => new Dictionary<string, Guid> { ["MyNews"] = TagFile.SelectorId };

        /// <summary>
        /// The article detail. A paid article is whole only with a metering hash granted for it;
        /// otherwise its body stops after the first paragraph.
        /// </summary>
        public object Detail(ArticleData a, string b, string user, bool signedIn, string hash)
        {
            bool whole;
            lock (Gate) whole = a.Free || (hash != null && Grants.TryGetValue(hash, out var granted) && granted == a.ArticleId);
            var section = Section(a.Section);
            var end = a.Body.IndexOf("</p>", StringComparison.Ordinal);
            return new
            {
                a.ArticleId, a.Title, a.Intro,
                Body = whole || end < 0 ? a.Body : a.Body.Substring(0, end + 4),
                DateTime = a.DateTime.ToString("s"),
                a.Author, a.City,
                IsPlus = !a.Free, ArticleType = a.Type, TemplateType = 3, Layout = "Top",
                AudioUrl = a.Audio?.Replace("{base}", b), AudioPlayerId = a.Audio == null ? null : "audio-" + a.ArticleId,
                Video = a.Video == null ? null : new { VideoEmbedCode = a.Video.Replace("{base}", b), VideoId = "video-" + a.ArticleId },
                Label = a.Free ? null : "Plus",
                ArticleWebUri = $"{b}/cnt/{a.ArticleId}",
                ArticleReadUri = $"api/v2/news/read/{a.ArticleId}",
                AvailableSelectors = Selectors,
                Section = new { section.Id, section.Name },
                Images = new[] { ImageJson(a, b) },
                Tags = a.Tags.Select(Tag).Where(t => t != null).Select(t => TagJson(t, user)).ToList(),
                RelatedArticles = Articles.Where(o => o != a && o.Tags.Intersect(a.Tags).Any()).Take(3).Select(o => Item(o, b)).ToList(),
                DataLayer = new Dictionary<string, string> { ["page_apppath"] = $"/news/article/{a.ArticleId}", ["page_type"] = "article", ["article_id"] = a.ArticleId, ["article_section"] = section.Name },
                a.PayingState,
                MeteringHashString = Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes("article:" + a.ArticleId))).ToLowerInvariant(),
                AuthenticationDetail = new { IsAuthenticated = signedIn && whole }
            };
        }

        /// <summary>One page of a list with the URL of the next page, as ArticleOverview, SectionOverview and SearchResult read it.</summary>
        public Dictionary<string, object> Overview(IEnumerable<ArticleData> list, HttpRequest r, string moreUrl, int size = PageSize)
        {
            var all = list.ToList();
            var page = int.TryParse(r.Query["page"], out var p) && p > 1 ? p : 1;
            var more = all.Count > page * size;
            // A page that continues a page widget's list says which widget it belongs to.
            var widget = Guid.TryParse(r.Query["widget"], out var w) ? w : (Guid?)null;
            var next = widget == null ? moreUrl : moreUrl + "?widget=" + widget;
            var overview = new Dictionary<string, object>
            {
                ["Articles"] = all.Skip((page - 1) * size).Take(size).Select(a => Item(a, Base(r))).ToList(),
                ["LoadMoreUrl"] = more ? next + (next.Contains('?') ? "&" : "?") + "page=" + (page + 1) : null,
                ["PagingBehavior"] = more ? "LoadMore" : "None",
                ["AvailableSelectors"] = Selectors,
                ["DataLayer"] = new Dictionary<string, string> { ["page_apppath"] = "/" + moreUrl.Replace("api/v2/", ""), ["page_type"] = "overview" }
            };
            if (widget != null)
                overview["PublishedWidgetDefinitionId"] = widget;
            return overview;
        }

        public object ListWidget(string name, string header, string layout, IEnumerable<ArticleData> list, string b, string moreUrl = null) => new
        {
            Type = "ArticleList", PublishedWidgetDefinitionId = IdOf("list:" + name),
            Name = name, Header = header, LayoutType = layout, ShowIntro = layout == "Vertical",
            Articles = list.Select(a => Item(a, b)).ToList(),
            PagingBehavior = moreUrl == null ? "None" : "LoadMore", LoadMoreUrl = moreUrl
        };

        public object PollWidget(PollData poll)
        {
            Dictionary<Guid, int> votes = VotesOf(poll);
            var total = votes.Values.Sum();
            // An answer's VoteCount is its share of the votes in percent, which the app shows with a "%".
            return new
            {
                Type = "Poll", PublishedWidgetDefinitionId = IdOf("poll:" + poll.QuestionId),
                poll.QuestionId, poll.Question, TotalVoteCount = total,
                Answers = poll.Answers.Select(a => new { a.AnswerId, a.Text, VoteCount = total == 0 ? 0 : (int)Math.Round(100.0 * votes[a.AnswerId] / total) }).ToList()
            };
        }

        public Dictionary<Guid, int> VotesOf(PollData poll)
        {
            lock (Gate) return poll.Answers.ToDictionary(a => a.AnswerId, a => Votes.Count(v => v.Key.Question == poll.QuestionId && v.Value == a.AnswerId));
        }

        public object PollResults(PollData poll)
        {
            var votes = VotesOf(poll);
            return new { poll.QuestionId, AnswerVotes = votes, TotalVotes = votes.Values.Sum() };
        }

        /// <summary>
        /// The "My news" widget of a user: the articles of the topics it follows, the onboarding
        /// while it follows none, the configuration, and a sign-in call for a reader not signed in.
        /// </summary>
        public object Personalised(string user, bool signedIn, string b)
        {
            var followed = ThemesOf(user).Select(t => t.Theme.ToString()).ToList();
            var articles = WithTags(followed).ToList();
            var id = TagFile.PersonalisedWidgetId;
            var selector = TagFile.SelectorId;
            object Theme(TagData t) => new { t.Id, t.Name, Type = "Tag", IsPreselected = followed.Contains(t.Id, StringComparer.OrdinalIgnoreCase) };
            return new
            {
                Type = "Personalised", PublishedWidgetDefinitionId = id, CampaignCode = "my-news", EventCategory = "personalised",
                DisplayState = followed.Count == 0 ? null : ListWidget("my-news", "My news", "Vertical", articles, b),
                EmptyState = followed.Count > 0 && articles.Count > 0 ? null : new { SelectorId = selector, Header = "My news", Labels = new[] { "Tap the button next to a topic", "and its articles show up here." } },
                OnboardingState = followed.Count > 0 ? null : new
                {
                    PublishedWidgetDefinitionId = id, SelectorId = selector, Themes = AllTags.Select(Theme).ToList(),
                    OnboardingTitle = "Make your own front page", OnboardingButtonText = "Save", LoginUrl = b + "/account/login"
                },
                ConfigurationState = new
                {
                    PublishedWidgetDefinitionId = id, SelectorId = selector, SelectorName = "My news",
                    Categories = TagFile.Groups.Select(g => new { Themes = g.Tags.Select(Theme).ToList() }).ToList(),
                    MySelection = AllTags.Where(t => followed.Contains(t.Id, StringComparer.OrdinalIgnoreCase)).Select(Theme).ToList(),
                    SelectionText = "You follow", SuggestionText = "Suggestions", ConfigurationButtonText = "Edit"
                },
                CTAState = signedIn ? null : new
                {
                    SelectorId = selector, Header = "Sign in to follow topics", CTAButtonText = "Sign in",
                    CTALoginText = "Already have an account? Sign in", LoginUrl = b + "/account/login"
                }
            };
        }

        public object ReadLaterWidget(string user, string b)
        {
            var saved = ReadLaterOf(user).Select(Article).Where(a => a != null).ToList();
            var id = Guid.Parse(Setting("ReadLaterExtraPage"));
            return new
            {
                Type = "ReadLater", PublishedWidgetDefinitionId = id, SelectedReadLaterListId = id, ShowEditMode = saved.Count > 0,
                EmptyState = saved.Count > 0 ? null : new { Header = "Nothing saved yet", Labels = new[] { "Save an article to read it here later." } },
                ArticleListWidgetContent = ListWidget("read-later", "Read later", "Vertical", saved, b)
            };
        }

        /// <summary>A section's page: its articles as widgets (the front page also has the highlights and My news) and its polls.</summary>
        public object Page(SectionData s, HttpRequest r)
        {
            var b = Base(r);
            var user = UserOf(r);
            var widgets = new List<object>();
            if (s.Home)
            {
                widgets.Add(ListWidget("top", "Top stories", "Horizontal", Articles.Where(a => a.Highlight), b));
                widgets.Add(Personalised(user, SignedIn(r) != null, b));
            }
            var list = InSection(s).ToList();
            // The list's further pages name the widget they continue.
            var moreUrl = $"api/v2/news/section/{s.Id}?widget={IdOf("list:" + s.Slug)}";
            widgets.Add(ListWidget(s.Slug, s.Name, "Vertical", list.Take(PageSize), b, list.Count > PageSize ? moreUrl + "&page=2" : null));
            // An ad slot of the shape AdWidget reads; the app builds its unit from the page's data layer.
            if (s.Ad)
                widgets.Add(new { Type = "Ad", PublishedWidgetDefinitionId = IdOf("ad:" + s.Slug), AdvertisementType = "banner", AdvertisementSlotId = "middle", CustomTemplateIds = new string[0], AdvertisementFormatDimensions = new[] { new { Width = 300, Height = 250 } } });
            widgets.AddRange(Polls.Where(p => s.Home || p.Section == s.Slug).Select(PollWidget));
            return new
            {
                Metadata = new { AvailableSelectors = Selectors, BackgroundColor = "#FFFFFF", StatusbarColor = s.Color, Section = new { s.Id, s.Name } },
                DataLayer = new Dictionary<string, string> { ["page_apppath"] = $"/page/section/{s.Slug}", ["page_type"] = s.Home ? "home" : "section", ["page_section"] = s.Name, ["page_adv_sectiontree"] = s.Slug },
                Widgets = widgets
            };
        }

        public object Link(string type, string fullUrl, string apiRelativeUrl) => new { HyperlinkType = type, FullUrl = fullUrl, ApiRelativeUrl = apiRelativeUrl };

        public JsonObject MenuJson()
        {
            var menu = (JsonObject)Menu.DeepClone();
            // A tab shows a section's page; a menu item of a section that is no tab opens the section's article list.
            var tabs = menu["Menus"].AsArray().First(m => (string)m["ReferenceKey"] == "MARLIN_APP_TABS")["MenuItems"].AsArray()
                .Select(i => (string)i["Section"]).Where(v => v != null).ToList();
            void Fill(JsonArray items, bool inMenu)
            {
                var sequence = 0;
                foreach (var item in items.OfType<JsonObject>())
                {
                    item["Sequence"] = sequence++;
                    item["Type"] = item["HyperLinkType"]?.GetValue<string>();
                    if (item["Section"] is JsonNode sectionNode && Section(sectionNode.GetValue<string>()) is SectionData s)
                    {
                        item["Section"] = s.Id; item["Color"] = s.Color;
                        item["Url"] = inMenu && !tabs.Contains(s.Slug) ? $"api/v2/news/section/{s.Id}" : $"api/v2/page/section/{s.Id}";
                    }
                    if (item["Tag"] is JsonNode tagNode && Tag(tagNode.GetValue<string>()) is TagData t)
                    {
                        item["Tag"] = t.Id; item["Url"] = $"api/v2/news/tag/{t.Id}";
                    }
                    if (item["ExtraPage"]?.GetValue<string>() == "readlater")
                    {
                        item["ExtraPage"] = Setting("ReadLaterExtraPage"); item["Url"] = $"api/v2/page/extrapage/{Setting("ReadLaterExtraPage")}";
                    }
                    if (item["SubMenuItems"] is JsonArray sub) Fill(sub, inMenu);
                }
            }
            foreach (var m in menu["Menus"].AsArray()) Fill(m["MenuItems"].AsArray(), (string)m["ReferenceKey"] == "MARLIN_APP_MENU");
            return menu;
        }

        public JsonObject BriefingJson(string b)
        {
            var briefing = JsonNode.Parse(Briefing.ToJsonString().Replace("{base}", b)).AsObject();
            foreach (var item in briefing["BriefingItems"].AsArray().OfType<JsonObject>())
            {
                if (item["ArticleId"] is JsonNode idNode && Article(idNode.GetValue<string>()) is ArticleData a)
                {
                    item.Remove("ArticleId");
                    item["Text"] = a.Title;
                    item["ImageUrl"] = $"{b}/cdn/images/{a.Image}.png";
                    // The site's own article URL, which the app opens itself (through navigation/byurl).
                    item["LinkUrl"] = $"https://www.newsbrand.example/cnt/{a.ArticleId}";
                    item["HyperlinkTypeInformation"] = JsonSerializer.SerializeToNode(Link("ArticleDetail", $"{b}/cnt/{a.ArticleId}", $"api/v2/news/article/{a.ArticleId}"));
                }
            }
            return briefing;
        }

        /// <summary>Settings, words and feature switches as key/value lists; "{base}" in a value becomes the stub's own base URL.</summary>
        public object SettingsJson(string b)
        {
            List<object> Pairs(string name) => Settings[name].AsObject()
                .Select(p => (object)new { p.Key, Value = (p.Value.GetValueKind() == JsonValueKind.String ? p.Value.GetValue<string>() : p.Value.ToJsonString()).Replace("{base}", b) })
                .ToList();
            return new { Version = Settings["Version"].GetValue<int>(), Settings = Pairs("Settings"), WordList = Pairs("WordList"), FeatureSwitches = Pairs("FeatureSwitches") };
        }
    }
}
