// Stands in for the content API the app reads at {ApiBaseURL}/api/v2/... (settings, menu, pages,
// articles, search, most read, highlights, topics, personalised data, read later, polls, towns,
// briefing, navigation, push tokens, app feedback, app version). Every answer is computed from the
// data folder and from what the app reported before (see Store.cs); Accounts.cs holds the sign-in,
// metering and other hosts. Listens on 127.0.0.1 only:
//   dotnet run --project stubs/NewsApi -- --urls http://127.0.0.1:5080 [--data <folder>]
// (ASPNETCORE_URLS works too; port 0 picks a free port, printed as "Now listening on").
// --store-version <version> replaces the data's AppVersion.StoreVersion: an app older than it is told to update.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Rewrite;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using NewsApi;

var builder = WebApplication.CreateBuilder(args);
var urls = builder.Configuration["urls"] ?? "http://127.0.0.1:5080";
foreach (var url in urls.Split(';'))
{
    if (!IPAddress.TryParse(new Uri(url).Host.Trim('[', ']'), out var ip) || !IPAddress.IsLoopback(ip))
        throw new ArgumentException("NewsApi listens on a loopback address only, not on " + url);
}
builder.WebHost.UseUrls(urls);
builder.Logging.AddFilter("Microsoft.AspNetCore", LogLevel.Warning);
builder.Services.ConfigureHttpJsonOptions(o =>
{
    o.SerializerOptions.PropertyNamingPolicy = null;
    o.SerializerOptions.DictionaryKeyPolicy = null;
    o.SerializerOptions.DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull;
});
var store = new Store(builder.Configuration["data"] ?? Path.Combine(AppContext.BaseDirectory, "data"));
var app = builder.Build();
// The app's section and tag deep links ask {base}//news/section/{id} and {base}//news/tags/{id}: the section's and the topic's lists.
app.UseRewriter(new RewriteOptions().AddRewrite("^/*news/section/(.*)", "api/v2/news/section/$1", true).AddRewrite("^/*news/tags/(.*)", "api/v2/news/tag/$1", true));
app.UseRouting();

// The app's IRest<string> calls parse the answer as JSON, so "OK" goes out as a JSON string.
IResult Ok() => Results.Json("OK");
string User(HttpContext c) => store.UserOf(c.Request);
string BaseUrl(HttpContext c) => Store.Base(c.Request);

app.MapGet("/", () => "NewsApi stand-in");

app.MapGet("/api/v2/settings", (HttpContext c) => store.SettingsJson(BaseUrl(c)));
app.MapGet("/api/v2/app/menu", () => store.MenuJson());

app.MapPost("/api/v2/app/version", async (HttpContext c) =>
{
    var body = await Json.Body(c.Request);
    var version = store.Settings["AppVersion"];
    var storeVersion = app.Configuration["store-version"] ?? version["StoreVersion"].GetValue<string>();
    var code = int.TryParse(Json.Str(body, "VersionCode"), out var n) ? n : 0;
    var older = Version.TryParse(Json.Str(body, "VersionName"), out var name) && name < Version.Parse(storeVersion);
    return new
    {
        StoreVersion = storeVersion,
        UpdateType = code < version["MinimumVersionCode"].GetValue<int>() ? "Forced" : older ? "Suggested" : "None",
        Message = version["Message"].GetValue<string>(), UpdateText = version["UpdateText"].GetValue<string>(),
        UpdateLink = BaseUrl(c) + "/web/store", PostponeText = version["PostponeText"].GetValue<string>(),
        PostponeValueInHours = version["PostponeValueInHours"].GetValue<int>()
    };
});

app.MapPost("/api/v2/app/appfeedback", async (HttpContext c) =>
{
    var text = await new StreamReader(c.Request.Body).ReadToEndAsync();
    lock (store.Gate) store.Feedback.Add(text);
    return Ok();
});

// Pages: a channel or section page lists that section's articles; the read-later page is the extra page the settings name.
app.MapGet("/api/v2/page/{kind:regex(^(channel|section)$)}/{id}", (string id, HttpContext c) =>
    store.Section(id) is SectionData s ? Results.Json(store.Page(s, c.Request)) : Results.NotFound());

app.MapGet("/api/v2/page/extrapage/{id}", (string id, HttpContext c) =>
    string.Equals(id, store.Setting("ReadLaterExtraPage"), StringComparison.OrdinalIgnoreCase)
        ? Results.Json(new
        {
            Metadata = new { BackgroundColor = "#FFFFFF", Section = new { Id = id, Name = "Read later" } },
            DataLayer = new Dictionary<string, string> { ["page_apppath"] = "/page/extrapage/readlater", ["page_type"] = "readlater", ["page_adv_sectiontree"] = "readlater" },
            Widgets = new[] { store.ReadLaterWidget(User(c), BaseUrl(c)) }
        })
        : Results.NotFound());

app.MapGet("/api/v2/news/section/{id}", (string id, HttpContext c) =>
{
    if (!(store.Section(id) is SectionData s)) return Results.NotFound();
    var overview = store.Overview(store.InSection(s), c.Request, $"api/v2/news/section/{s.Id}");
    overview["Metadata"] = new { Section = new { s.Id, s.Name } };
    return Results.Json(overview);
});

app.MapGet("/api/v2/news/tag/{id}", (string id, HttpContext c) =>
{
    if (!(store.Tag(id) is TagData t)) return Results.NotFound();
    var overview = store.Overview(store.WithTags(new[] { t.Id }), c.Request, $"api/v2/news/tag/{t.Id}");
    overview["Metadata"] = new { AvailableSelectors = store.Selectors, Tags = new[] { store.TagJson(t, User(c)) } };
    return Results.Json(overview);
});

// Articles: the detail (whole for free articles and for a paid one with a granted ?articlehash=),
// saving and unsaving for later, and the reads ReadCounter posts to ArticleReadUri.
app.MapGet("/api/v2/news/article/{id}", (string id, HttpContext c) =>
    store.Article(id) is ArticleData a
        ? Results.Json(store.Detail(a, BaseUrl(c), User(c), store.SignedIn(c.Request) != null, c.Request.Query["articlehash"].FirstOrDefault()))
        : Results.NotFound());

app.MapMethods("/api/v2/news/article/{id}", new[] { "POST", "DELETE" }, (string id, HttpContext c) =>
{
    if (!(store.Article(id) is ArticleData a)) return Results.NotFound();
    var user = User(c);
    lock (store.Gate)
    {
        if (!store.ReadLater.TryGetValue(user, out var list)) store.ReadLater[user] = list = new List<string>();
        list.Remove(id);
        if (c.Request.Method == "POST") list.Insert(0, id);
    }
    return Results.Json(store.Detail(a, BaseUrl(c), user, store.SignedIn(c.Request) != null, null));
});

app.MapPost("/api/v2/news/read/{id}", (string id) =>
{
    if (store.Article(id) == null) return Results.NotFound();
    lock (store.Gate) store.Reads[id] = store.Reads.GetValueOrDefault(id) + 1;
    return Ok();
});

app.MapGet("/api/v2/news/readlaterarticleids", (HttpContext c) => new { ArticleIds = store.ReadLaterOf(User(c)) });
app.MapGet("/api/v2/personalised/readlater/{id?}", (HttpContext c) => new { Content = store.ReadLaterWidget(User(c), BaseUrl(c)), SequenceNumber = 0, ItemType = 0 });

// Lists: search (title, intro and topic names; also the matching topics), most read (by the reads
// reported), highlights (marked in the data).
app.MapGet("/api/v2/news/search", (HttpContext c) =>
{
    var term = c.Request.Query["searchTerm"].ToString().Trim();
    bool Has(string text) => term.Length > 0 && text != null && text.Contains(term, StringComparison.OrdinalIgnoreCase);
    var found = store.Articles.Where(a => Has(a.Title) || Has(a.Intro) || a.Tags.Any(Has));
    var result = store.Overview(found, c.Request, "api/v2/news/search?searchTerm=" + Uri.EscapeDataString(term));
    result["Tags"] = store.AllTags.Where(t => Has(t.Name)).Select(t => store.TagJson(t, User(c))).ToList();
    return result;
});

app.MapGet("/api/v2/news/mostread", (HttpContext c) =>
{
    Dictionary<string, int> reads;
    lock (store.Gate) reads = new Dictionary<string, int>(store.Reads);
    var read = store.Articles.Where(a => reads.ContainsKey(a.ArticleId)).OrderByDescending(a => reads[a.ArticleId]);
    return store.Overview(read, c.Request, "api/v2/news/mostread", 10);
});

app.MapGet("/api/v2/news/highlights", (HttpContext c) => store.Overview(store.Articles.Where(a => a.Highlight), c.Request, "api/v2/news/highlights", 10));

// My news selection: the topics to choose from, and the articles of a posted (and kept) selection.
app.MapGet("/api/v2/news/tags/selection", (HttpContext c) =>
    new { Selection = store.TagFile.Groups.Select(g => new { g.Name, Tags = g.Tags.Select(t => store.TagJson(t, User(c))).ToList() }).ToList() });

app.MapMethods("/api/v2/news/tags", new[] { "GET", "POST" }, async (HttpContext c) =>
{
    var user = User(c);
    List<string> ids;
    if (c.Request.Method == "POST")
    {
        var body = await Json.Body(c.Request);
        ids = (Json.Get(body, "Items") ?? Json.Get(body, "tags"))?.EnumerateArray().Select(e => e.GetString()).ToList() ?? new List<string>();
        lock (store.Gate) store.Selections[user] = ids;
    }
    else
    {
        lock (store.Gate) ids = store.Selections.GetValueOrDefault(user) ?? new List<string>();
    }
    return store.Overview(store.WithTags(ids), c.Request, "api/v2/news/tags");
});

// Personalised: followed topics per user (one topic "OK", or a whole selection answered with the
// widget), the user's data, the widget states and the topic search.
app.MapMethods("/api/v2/personalised/themes", new[] { "POST", "DELETE" }, async (HttpContext c) =>
{
    var user = User(c);
    var body = await Json.Body(c.Request);
    var selector = Guid.TryParse(Json.Str(body, "SelectorId"), out var s) && s != Guid.Empty ? s : store.TagFile.SelectorId;
    var widget = Guid.TryParse(Json.Str(body, "PublishedWidgetDefinitionId"), out var w) ? w : Guid.Empty;
    var themes = Json.Get(body, "SelectedThemes")?.EnumerateArray()
        .Select(t => Guid.TryParse(Json.Str(t, "Id"), out var id) ? id : Guid.Empty).Where(id => id != Guid.Empty).ToList() ?? new List<Guid>();
    lock (store.Gate)
    {
        if (!store.Themes.TryGetValue(user, out var set)) store.Themes[user] = set = new HashSet<(Guid, Guid)>();
        if (c.Request.Method == "POST" && widget != Guid.Empty) set.RemoveWhere(t => t.Selector == selector);
        foreach (var theme in themes)
        {
            if (c.Request.Method == "POST") set.Add((selector, theme)); else set.Remove((selector, theme));
        }
    }
    return c.Request.Method == "POST" && widget != Guid.Empty ? Results.Json(store.Personalised(user, store.SignedIn(c.Request) != null, BaseUrl(c))) : Ok();
});

app.MapGet("/api/v2/personalised/data", (HttpContext c) => new
{
    ReadlaterArticleIds = store.ReadLaterOf(User(c)),
    PersonalisedThemes = store.ThemesOf(User(c)).Select(t => new { SelectorId = t.Selector, ThemeId = t.Theme }).ToList()
});

app.MapGet("/api/v2/personalised/states/{id?}", (HttpContext c) => store.Personalised(User(c), store.SignedIn(c.Request) != null, BaseUrl(c)));

app.MapGet("/api/v2/personalised/themes/search", (HttpContext c) =>
{
    var term = c.Request.Query["searchTerm"].ToString().Trim();
    return new
    {
        Themes = store.AllTags.Where(t => term.Length > 0 && t.Name.Contains(term, StringComparison.OrdinalIgnoreCase))
            .Select(t => new { t.Id, t.Name, Type = "Tag", IsPreselected = store.Follows(User(c), t.Id) }).ToList()
    };
});

// Polls: one vote per signed-in user and question (a new vote replaces the old one), each signed-out
// vote a voter of its own, counted per answer.
app.MapPost("/api/v2/poll", async (HttpContext c) =>
{
    var body = await Json.Body(c.Request);
    var poll = store.Polls.FirstOrDefault(p => p.QuestionId.ToString() == Json.Str(body, "QuestionId"));
    var answer = poll?.Answers.FirstOrDefault(a => a.AnswerId.ToString() == Json.Str(body, "AnswerId"));
    if (answer == null) return Results.BadRequest();
    lock (store.Gate) store.Votes[(poll.QuestionId, store.SignedIn(c.Request) != null ? User(c) : Guid.NewGuid().ToString())] = answer.AnswerId;
    return Results.Json(store.PollResults(poll));
});

app.MapGet("/api/v2/poll/results", (HttpContext c) =>
    store.Polls.FirstOrDefault(p => p.QuestionId.ToString() == c.Request.Query["questionId"].ToString()) is PollData poll
        ? Results.Json(store.PollResults(poll))
        : Results.NotFound());

app.MapGet("/api/v2/cities", () => new
{
    Cities = store.Cities.Select(city => (City: city, Section: store.Section(city.Section))).Select(x => new
    {
        x.City.Name, Url = $"api/v2/page/section/{x.Section.Id}", x.City.Zipcode, SectionId = x.Section.Id, BaseColorInHex = x.Section.Color
    }).ToList(),
    DataLayer = new Dictionary<string, string> { ["page_apppath"] = "/cities", ["page_type"] = "cities" }
});

// The briefing; asked for with an id (from a link, a push or the testers' code), the current one is sent.
app.MapGet("/api/v2/briefing/{id?}", (HttpContext c) => store.BriefingJson(BaseUrl(c)));

// Navigation: a web path (cnt/{article}, a section slug, tag/{topic}) to the app's link information.
app.MapGet("/api/v2/navigation/byurl/{**path}", (string path, HttpContext c) =>
{
    var parts = (path ?? "").Trim('/').Split('/');
    var b = BaseUrl(c);
    if (parts.Length >= 2 && parts[0] == "cnt" && store.Article(parts[1]) is ArticleData a)
        return Results.Json(store.Link("ArticleDetail", $"{b}/cnt/{a.ArticleId}", $"api/v2/news/article/{a.ArticleId}"));
    if (parts.Length >= 2 && parts[0] == "tag" && store.Tag(Uri.UnescapeDataString(parts[1])) is TagData t)
        return Results.Json(store.Link("Tag", $"{b}/web/tag/{t.Name}", $"api/v2/news/tag/{t.Id}"));
    if (store.Section(parts[0]) is SectionData s)
        return Results.Json(store.Link(s.Home ? "Homepage" : "Section", $"{b}/web/{s.Slug}", s.Home ? $"api/v2/page/section/{s.Id}" : $"api/v2/news/section/{s.Id}"));
    return Results.NotFound();
});

// Push tokens per user; deleting a token that is not registered answers 404.
app.MapMethods("/api/v2/push/token", new[] { "POST", "DELETE" }, (HttpContext c) =>
{
    var token = c.Request.Query["pushToken"].ToString();
    if (token.Length == 0) return Results.BadRequest();
    var user = User(c);
    lock (store.Gate)
    {
        if (!store.PushTokens.TryGetValue(user, out var set)) store.PushTokens[user] = set = new HashSet<string>();
        if (c.Request.Method == "POST") set.Add(token);
        else if (!set.Remove(token)) return Results.NotFound();
    }
    return Ok();
});

Accounts.Map(app, store);
app.Run();

namespace NewsApi
{
    /// <summary>Reads the JSON bodies the app posts (its property names, any case).</summary>
    public static class Json
    {
        public static async Task<JsonElement> Body(HttpRequest r)
        {
            try { return (await JsonDocument.ParseAsync(r.Body)).RootElement; }
            catch (JsonException) { return default; }
        }

        public static JsonElement? Get(JsonElement e, string name) =>
            e.ValueKind != JsonValueKind.Object ? null
                : e.EnumerateObject().Where(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase)).Select(p => (JsonElement?)p.Value).FirstOrDefault();

        public static string Str(JsonElement e, string name) => Get(e, name) is JsonElement v && v.ValueKind != JsonValueKind.Null ? (v.ValueKind == JsonValueKind.String ? v.GetString() : v.GetRawText()) : null;
    }
}
