// Stands in for the Android system's part of launching the app, and does no more. It creates the
// application that [Application] marks as Android does (its (IntPtr, JniHandleOwnership)
// constructor), attaches it and runs its OnCreate to the end of App.Initialize, starts the activity
// marked [Activity(MainLauncher = true)], drives the activities' lifecycle as the platform would
// (create, start, resume; pause and stop when another comes in front; back finishes the one in
// front and resumes the one below), follows each intent the app starts to the activity it names
// and each broadcast it sends to the receiver it names, and prints what the screen in front shows:
// the activity, the texts, images and list items of its visible views, and the dialogs over it,
// once the app's background work has settled.
// A user does what a person would on the screen, with one command per argument or typed line:
//   tap <id or text>       taps the view with that id or showing that text or image (a list item too)
//   type <field> <text>    types the text into the field with that id or hint
//   enter                  presses the keyboard's action key in the field typed into last
//   open <link>            opens a link from outside the app (a browser, a mail), as Android
//                          routes it by the intent filters of the app's manifest
//   swipe left|right       swipes the pager in front to its next (left) or previous (right) page
//   widget                 shows the home screen with the app's widget placed on it: its provider
//                          is updated and its list shows the rows its factory builds; a tap on a
//                          row sends the provider the row's click intent
//   back                   presses back
//   quit                   leaves the app
// A dialog in front takes the taps on its buttons, a prompt's field what is typed, and back cancels it.
// The app reads its content from NEWSAPP_API_BASE_URL (stubs/NewsApi), for example:
//   NEWSAPP_API_BASE_URL=http://127.0.0.1:5080 dotnet run --project stubs/AndroidHost [-- "tap <text>" back]
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics.Metrics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using Acr.UserDialogs;
using Android.App;
using Android.Appwidget;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using AndroidX.DrawerLayout.Widget;
using AndroidX.RecyclerView.Widget;
using AndroidX.ViewPager.Widget;
using OBDEZA.MobileApps.NewsApp.Android;
using AppBootstrap = OBDEZA.MobileApps.NewsApp.Android.Bootstrap.App;

namespace AndroidHost
{
    /// <summary>
    /// The Android system for one run of the app: its activity stack, the lifecycle calls, and the
    /// screen in front as text.
    /// </summary>
    public sealed class Program : IActivityHost
    {
        /// <summary>
        /// The screen counts as settled once it has stayed the same, with the app idle, for this long:
        /// longer than the short delays the app awaits (the briefing's second of typing), which the host cannot see.
        /// </summary>
        private static readonly TimeSpan QuietPeriod = TimeSpan.FromSeconds(2);

        /// <summary>The longest wait for the screen to settle.</summary>
        private static readonly TimeSpan SettleLimit = TimeSpan.FromSeconds(30);

        /// <summary>A message posted to the main thread that falls due within this time is waited for.</summary>
        private static readonly TimeSpan PostedHorizon = TimeSpan.FromSeconds(5);

        private readonly TextWriter _out;
        private readonly ConcurrentQueue<Action> _system = new ConcurrentQueue<Action>();
        private readonly List<Record> _stack = new List<Record>();
        private readonly Dictionary<int, string> _ids = Names(typeof(Resource.Id));
        private readonly Dictionary<int, string> _drawables = Names(typeof(Resource.Drawable));
        private readonly MeterListener _requests = new MeterListener();
        private int _activeRequests;
        private int _dialogsShown;
        private EditText _typedInto;
        private (PendingIntent Template, List<RemoteViews> Rows)? _widget;

        private Program(TextWriter output)
        {
            _out = output;

            // Requests in flight, from HttpClient's own meter: the screen is not settled while one runs.
            _requests.InstrumentPublished = (instrument, listener) =>
            {
                if (instrument.Meter.Name == "System.Net.Http" && instrument.Name == "http.client.active_requests")
                    listener.EnableMeasurementEvents(instrument);
            };
            _requests.SetMeasurementEventCallback<long>((instrument, change, tags, state) => Interlocked.Add(ref _activeRequests, (int)change));
            _requests.Start();
        }

        private Record Top => _stack.LastOrDefault();

        public static int Main(string[] args)
        {
            var host = new Program(Console.Out);
            ActivityHost.PrepareMainThread();
            try
            {
                host.Launch();
                host.Show();

                if (args.Length == 0 && !Console.IsInputRedirected)
                    host._out.WriteLine("(commands: tap <id or text>, type <field> <text>, enter, open <link>, swipe left|right, widget, back, quit)");
                var commands = args.Length > 0 ? args : ReadLines(Console.In);
                foreach (var command in commands)
                {
                    if (args.Length > 0)
                        host._out.WriteLine("> " + command);
                    if (!host.Do(command.Trim()))
                        break;
                    host.Show();
                    if (host.Top == null)
                        break;
                }
                return 0;
            }
            catch (Exception e)
            {
                host._out.WriteLine("The app stopped: " + e);
                return 1;
            }
        }

        /// <summary>What Android does when the user opens the app: the application, then the launcher activity.</summary>
        private void Launch()
        {
            var app = typeof(AppBootstrap).Assembly;
            var applicationType = app.GetTypes().Single(t => typeof(Application).IsAssignableFrom(t) && t.IsDefined(typeof(ApplicationAttribute)));
            var launcher = app.GetTypes().Single(t => typeof(Activity).IsAssignableFrom(t) && t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);

            ActivityHost.Host = this;
            var application = (Application)Activator.CreateInstance(applicationType, IntPtr.Zero, JniHandleOwnership.DoNotTransfer);
            ActivityHost.PerformCreate(application);

            // OnCreate is async void and returns at its first await; the first run of App.Initialize
            // is waited for here, and then what OnCreate does after it.
            var initialize = AppBootstrap.Initialize();
            while (!initialize.IsCompleted)
            {
                if (!ActivityHost.RunPosted())
                    Thread.Sleep(10);
            }
            initialize.GetAwaiter().GetResult();
            Settle();

            Start(application, new Intent(application, launcher).SetAction(Intent.ActionMain), null);
        }

        void IActivityHost.StartActivity(Context context, Intent intent, int? requestCode)
            => _system.Enqueue(() => Start(context, intent, requestCode));

        void IActivityHost.Finish(Activity activity) => _system.Enqueue(() => Finish(activity));

        /// <summary>A broadcast to a receiver of the app goes, on the main thread, to a new instance of it.</summary>
        void IActivityHost.SendBroadcast(Context context, Intent intent)
        {
            if (typeof(BroadcastReceiver).IsAssignableFrom(intent.ComponentType))
                _system.Enqueue(() => ((BroadcastReceiver)Activator.CreateInstance(intent.ComponentType)).OnReceive(Application.Context, intent));
        }

        private void Start(Context context, Intent intent, int? requestCode)
        {
            var type = intent.ComponentType;
            if (type == null || !typeof(Activity).IsAssignableFrom(type))
            {
                // A share sheet shows the text it shares.
                var text = (intent.Extras.Get(Intent.ExtraIntent) as Intent ?? intent).GetStringExtra(Intent.ExtraText);
                _out.WriteLine($"(the app asks for {intent.Action} {intent.DataString}{(text == null ? null : $"to share \"{text}\"")}; nothing on this machine handles it)");
                return;
            }

            var top = Top;
            var existing = _stack.FindLast(r => r.Activity.GetType() == type);
            var removed = new List<Record>();
            Record reused = null;
            if (intent.Flags.HasFlag(ActivityFlags.NewTask | ActivityFlags.ClearTask))
            {
                removed.AddRange(_stack);
            }
            else if (intent.Flags.HasFlag(ActivityFlags.ClearTop) && existing != null)
            {
                // The screens above it close; without SingleTop it is made anew too.
                removed.AddRange(_stack.Skip(_stack.IndexOf(existing) + 1));
                if (intent.Flags.HasFlag(ActivityFlags.SingleTop))
                    reused = existing;
                else
                    removed.Add(existing);
            }
            else if (intent.Flags.HasFlag(ActivityFlags.SingleTop) && top?.Activity.GetType() == type)
            {
                reused = top;
            }

            if (top != null)
                ActivityHost.PerformPause(top.Activity);
            _stack.RemoveAll(removed.Contains);
            MarkTaskRoot();
            if (reused != null)
            {
                ActivityHost.PerformNewIntent(reused.Activity, intent);
                if (reused != top)
                    ActivityHost.PerformStart(reused.Activity);
                ActivityHost.PerformResume(reused.Activity);
            }
            else
            {
                var record = new Record((Activity)Activator.CreateInstance(type), requestCode.HasValue ? context as Activity : null, requestCode);
                _stack.Add(record);
                MarkTaskRoot();
                ActivityHost.Attach(record.Activity, intent);
                ActivityHost.PerformCreate(record.Activity, null);
                ActivityHost.PerformStart(record.Activity);
                ActivityHost.PerformResume(record.Activity);
            }

            if (top != null && top != reused)
                ActivityHost.PerformStop(top.Activity);
            foreach (var record in removed)
                ActivityHost.PerformDestroy(record.Activity);
        }

        private void Finish(Activity activity)
        {
            var record = _stack.Find(r => r.Activity == activity);
            if (record == null)
                return;

            var wasTop = record == Top;
            _stack.Remove(record);
            MarkTaskRoot();
            if (wasTop)
            {
                ActivityHost.PerformPause(activity);
                if (record.Caller != null && _stack.Exists(r => r.Activity == record.Caller))
                    ActivityHost.PerformActivityResult(record.Caller, record.RequestCode.Value, activity.ResultCode, activity.ResultData);
                if (Top != null)
                {
                    ActivityHost.PerformStart(Top.Activity);
                    ActivityHost.PerformResume(Top.Activity);
                }
                ActivityHost.PerformStop(activity);
            }
            ActivityHost.PerformDestroy(activity);
        }

        /// <summary>The activity at the bottom of the task is its root; the others are not.</summary>
        private void MarkTaskRoot()
        {
            for (var i = 0; i < _stack.Count; i++)
                _stack[i].Activity.IsTaskRoot = i == 0;
        }

        /// <summary>Carries out one user command; false when the user leaves.</summary>
        private bool Do(string command)
        {
            var space = command.IndexOf(' ');
            var verb = space < 0 ? command : command.Substring(0, space);
            var rest = space < 0 ? string.Empty : command.Substring(space + 1).Trim();
            var widget = _widget;
            _widget = null;
            var dialog = UserDialogs.Open.LastOrDefault();
            switch (verb.ToLowerInvariant())
            {
                case "":
                    return true;
                case "quit":
                    return false;
                case "back" when dialog != null:
                    dialog.Answer(null);
                    return true;
                case "back":
                    ActivityHost.PerformBackPressed(Top.Activity);
                    return true;
                case "tap" when widget != null:
                    TapRow(widget.Value.Template, widget.Value.Rows, Unquote(rest));
                    return true;
                case "tap" when dialog != null:
                    var button = dialog.Buttons.FirstOrDefault(b => string.Equals(b, Unquote(rest), StringComparison.OrdinalIgnoreCase));
                    if (button == null)
                        _out.WriteLine($"(the dialog has no button \"{Unquote(rest)}\")");
                    else
                        dialog.Answer(button);
                    return true;
                case "tap":
                    Tap(Unquote(rest));
                    return true;
                case "type":
                    var field = rest.StartsWith('"') ? rest.Substring(0, rest.IndexOf('"', 1) + 1) : rest.Split(' ')[0];
                    if (dialog?.HasField == true)
                        dialog.Text = rest.Substring(field.Length).Trim();
                    else
                        Type(Unquote(field), rest.Substring(field.Length).Trim());
                    return true;
                case "swipe":
                    Swipe(rest.ToLowerInvariant());
                    return true;
                case "widget":
                    Widget();
                    return true;
                case "enter":
                    _typedInto?.OnEditorAction(_typedInto.ImeOptions);
                    return true;
                case "open":
                    Open(Unquote(rest));
                    return true;
                default:
                    _out.WriteLine("(commands: tap <id or text>, type <field> <text>, enter, open <link>, swipe left|right, widget, back, quit)");
                    return true;
            }
        }

        /// <summary>
        /// A link opened outside the app goes, in a new task, to the activity whose VIEW intent
        /// filter in the app's manifest takes the link's scheme and host.
        /// </summary>
        private void Open(string link)
        {
            var uri = Uri.TryCreate(link, UriKind.Absolute, out var parsed) ? parsed : null;
            var manifest = System.Xml.Linq.XDocument.Load(Path.Combine(AppContext.BaseDirectory, "AndroidManifest.xml"));
            System.Xml.Linq.XNamespace android = "http://schemas.android.com/apk/res/android";
            bool Takes(System.Xml.Linq.XElement filter)
            {
                var data = filter.Elements("data").ToList();
                var schemes = data.Select(d => (string)d.Attribute(android + "scheme")).Where(v => v != null).ToList();
                var hosts = data.Select(d => (string)d.Attribute(android + "host")).Where(v => v != null).ToList();
                return filter.Elements("action").Any(a => (string)a.Attribute(android + "name") == Intent.ActionView)
                    && schemes.Contains(uri.Scheme, StringComparer.OrdinalIgnoreCase)
                    && (hosts.Count == 0 || hosts.Any(h => h.StartsWith("*.") ? uri.Host.EndsWith(h.Substring(1), StringComparison.OrdinalIgnoreCase) : string.Equals(h, uri.Host, StringComparison.OrdinalIgnoreCase)));
            }
            var name = uri == null ? null : (string)manifest.Descendants("activity").FirstOrDefault(a => a.Elements("intent-filter").Any(Takes))?.Attribute(android + "name");
            var type = name == null ? null : typeof(AppBootstrap).Assembly.GetType(name);
            if (type == null)
            {
                _out.WriteLine($"(no app on this machine opens {link})");
                return;
            }
            Start(Application.Context, new Intent(Application.Context, type).SetAction(Intent.ActionView).SetData(Android.Net.Uri.Parse(link)).AddFlags(ActivityFlags.NewTask), null);
        }

        /// <summary>A swipe across the pager in front: dragged, it settles on the next (left) or previous (right) page, then rests.</summary>
        private void Swipe(string direction)
        {
            var pager = Visible(Top?.Activity.Window.DecorView).OfType<ViewPager>().FirstOrDefault();
            if (pager == null || (direction != "left" && direction != "right"))
            {
                _out.WriteLine($"(nothing on the screen swipes {direction})");
                return;
            }
            pager.DispatchPageScrollStateChanged(ViewPager.ScrollStateDragging);
            pager.DispatchPageScrollStateChanged(ViewPager.ScrollStateSettling);
            pager.SetCurrentItem(pager.CurrentItem + (direction == "left" ? 1 : -1), true);
            pager.DispatchPageScrollStateChanged(ViewPager.ScrollStateIdle);
        }

        /// <summary>
        /// The home screen with one widget of the app placed on it: the receiver the app marks as a
        /// widget provider gets APPWIDGET_UPDATE for its id; once the app has settled, the service
        /// of the widget's list gives its factory, and the rows the factory builds are shown.
        /// </summary>
        private void Widget()
        {
            const int id = 1;
            var provider = typeof(AppBootstrap).Assembly.GetTypes().Single(t => typeof(BroadcastReceiver).IsAssignableFrom(t) && t.GetCustomAttributes<MetaDataAttribute>().Any(m => m.Name == "android.appwidget.provider"));
            var manager = AppWidgetManager.GetInstance(Application.Context);
            manager.Place(id, new ComponentName(Application.Context, provider.FullName));
            Application.Context.SendBroadcast(new Intent(Application.Context, provider).SetAction(AppWidgetManager.ActionAppwidgetUpdate).PutExtra(AppWidgetManager.ExtraAppwidgetIds, new[] { id }));
            Settle();

            var adapter = manager.Views[id].RemoteAdapter;
            var factory = ((RemoteViewsService)Activator.CreateInstance(adapter.ComponentType)).OnGetViewFactory(adapter);
            factory.OnCreate();
            factory.OnDataSetChanged();
            _widget = (manager.Views[id].PendingIntentTemplate, Enumerable.Range(0, factory.Count).Select(factory.GetViewAt).ToList());
        }

        /// <summary>A tap on a widget's row sends the list's click intent with the row's fill-in intent merged into it, as the launcher does.</summary>
        private void TapRow(PendingIntent template, List<RemoteViews> rows, string what)
        {
            var row = rows.FirstOrDefault(r => r.Texts.Values.Any(t => string.Equals(t?.Trim(), what, StringComparison.OrdinalIgnoreCase)))
                ?? rows.FirstOrDefault(r => r.Texts.Values.Any(t => t?.Contains(what, StringComparison.OrdinalIgnoreCase) == true));
            if (row == null)
            {
                _out.WriteLine($"(nothing on the widget shows \"{what}\")");
                return;
            }
            Application.Context.SendBroadcast(new Intent(template.Intent).PutExtras(row.FillInIntents.Values.First()));
        }

        private void Tap(string what)
        {
            var view = Find(what, v => true);
            if (view == null)
            {
                _out.WriteLine($"(nothing on the screen is called or shows \"{what}\")");
                return;
            }

            // The tap lands on the view and goes to the innermost one around it that listens.
            for (var target = view; target != null; target = target.Parent as View)
            {
                if ((target.HasOnClickListeners || target is CompoundButton) && target.Enabled)
                {
                    target.PerformClick();
                    return;
                }
            }
            _out.WriteLine($"(tapping \"{what}\" does nothing)");
        }

        private void Type(string field, string text)
        {
            if (!(Find(field, v => v is EditText) is EditText editText))
            {
                _out.WriteLine($"(there is no field \"{field}\" on the screen)");
                return;
            }
            editText.RequestFocus();
            editText.Text = text;
            _typedInto = editText;
        }

        /// <summary>The first visible view with that id name, else showing that image, else that text (or hint), else containing it.</summary>
        private View Find(string what, Func<View, bool> kind)
        {
            var views = Visible(Top?.Activity.Window.DecorView).Where(kind).ToList();
            return views.FirstOrDefault(v => _ids.TryGetValue(v.Id, out var name) && name == what)
                ?? views.FirstOrDefault(v => _ids.TryGetValue(v.Id, out var name) && string.Equals(name, what, StringComparison.OrdinalIgnoreCase))
                ?? views.FirstOrDefault(v => v is ImageView i && _drawables.TryGetValue(i.ImageResource, out var image) && string.Equals(image, what, StringComparison.OrdinalIgnoreCase))
                ?? views.FirstOrDefault(v => v is TextView t && (string.Equals(t.Text.Trim(), what, StringComparison.OrdinalIgnoreCase) || string.Equals(t.Hint, what, StringComparison.OrdinalIgnoreCase)))
                ?? views.FirstOrDefault(v => v is TextView t && t.Text.Contains(what, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>The views a person sees: visible ones, and of a pager only the page in front.</summary>
        private static IEnumerable<View> Visible(View view)
        {
            if (view == null || view.Visibility != ViewStates.Visible)
                yield break;
            yield return view;
            foreach (var child in Children(view))
            {
                foreach (var shown in Visible(child))
                    yield return shown;
            }
        }

        private static IEnumerable<View> Children(View view)
        {
            if (view is ViewPager pager)
                return pager.CurrentPageView == null ? Enumerable.Empty<View>() : new[] { pager.CurrentPageView };
            if (view is ViewGroup group)
            {
                // A drawer shows only while it is open.
                return Enumerable.Range(0, group.ChildCount).Select(group.GetChildAt)
                    .Where(c => c != null && !(group is DrawerLayout drawers && c.LayoutParameters is DrawerLayout.LayoutParams lp && lp.Gravity != 0 && !drawers.IsDrawerOpen(lp.Gravity)))
                    .ToList();
            }
            return Enumerable.Empty<View>();
        }

        /// <summary>
        /// Runs what the app asked of the system and posted to the main thread until the screen has
        /// settled: unchanged for the quiet period, with no request in flight, no work queued, nothing
        /// posted that falls due soon, and the process mostly idle.
        /// </summary>
        private string Settle()
        {
            var process = System.Diagnostics.Process.GetCurrentProcess();
            var deadline = DateTime.UtcNow + SettleLimit;
            var since = DateTime.UtcNow;
            var cpuSince = process.TotalProcessorTime;
            string screen = null;
            while (DateTime.UtcNow < deadline)
            {
                var busy = false;
                while (_system.TryDequeue(out var action))
                {
                    action();
                    busy = true;
                }
                if (ActivityHost.RunPosted())
                    busy = true;

                // The next frame: the window in front is measured and laid out.
                if (Top != null)
                    ActivityHost.PerformLayout(Top.Activity);

                var now = Render();
                process.Refresh();
                var posted = ActivityHost.NextPostedDue;
                var idle = Volatile.Read(ref _activeRequests) <= 0 && ThreadPool.PendingWorkItemCount == 0
                    && (posted == null || posted > DateTime.UtcNow + PostedHorizon)
                    && (process.TotalProcessorTime - cpuSince).TotalMilliseconds < 0.2 * (DateTime.UtcNow - since).TotalMilliseconds;
                if (busy || now == null || now != screen || !idle)
                {
                    screen = now;
                    since = DateTime.UtcNow;
                    cpuSince = process.TotalProcessorTime;
                }
                else if (DateTime.UtcNow - since >= QuietPeriod)
                {
                    break;
                }
                Thread.Sleep(50);
            }
            return screen;
        }

        private void Show()
        {
            _out.Write(Settle() ?? Render());
            while (_dialogsShown < UserDialogs.Shown.Count)
                _out.WriteLine("  (dialog) " + UserDialogs.Shown[_dialogsShown++]);
            _out.Flush();
        }

        /// <summary>The screen in front as text; null while the app is still changing it under the reader.</summary>
        private string Render()
        {
            var top = Top;
            if (_widget != null)
                return string.Join(Environment.NewLine, _widget.Value.Rows.Select((r, i) => "  " + (i + 1 + ".").PadRight(4) + string.Join(" ", r.Texts.Values)).Prepend("== home screen: widget ==")) + Environment.NewLine;
            if (top == null)
                return "(the app has no screen open)" + Environment.NewLine;
            try
            {
                var lines = new List<string> { "== " + top.Activity.GetType().Name + " ==" };
                Render(top.Activity.Window.DecorView, "  ", lines);
                lock (UserDialogs.Open)
                {
                    foreach (var dialog in UserDialogs.Open)
                    {
                        lines.Add("  (dialog) " + string.Join(": ", new[] { dialog.Title, dialog.Message }.Where(t => !string.IsNullOrEmpty(t))));
                        if (dialog.HasField)
                            lines.Add("    field: " + dialog.Text);
                        lines.Add("    buttons: " + string.Join(" | ", dialog.Buttons));
                    }
                }
                return string.Join(Environment.NewLine, lines) + Environment.NewLine;
            }
            catch (Exception e) when (e is InvalidOperationException || e is ArgumentException || e is NullReferenceException)
            {
                return null;
            }
        }

        private void Render(View view, string indent, List<string> lines)
        {
            if (view.Visibility != ViewStates.Visible)
                return;

            var label = _ids.TryGetValue(view.Id, out var name) ? "[" + name + "] " : string.Empty;
            switch (view)
            {
                case CompoundButton toggle:
                    lines.Add(indent + label + (toggle.Text.Trim().Length > 0 ? toggle.Text.Trim() + " " : string.Empty) + (toggle.Checked ? "(on)" : "(off)"));
                    break;
                case EditText field:
                    lines.Add(indent + label + "field: " + (field.Text.Length > 0 ? field.Text : "(" + field.Hint + ")"));
                    break;
                case TextView text when !string.IsNullOrWhiteSpace(text.Text):
                    lines.Add(indent + label + text.Text.Trim().Replace("\n", " "));
                    break;
                case ImageView image when image.ImageResource != 0:
                    lines.Add(indent + label + "image " + (_drawables.TryGetValue(image.ImageResource, out var drawable) ? drawable : image.ImageResource.ToString()));
                    break;
                case WebView web when web.Data != null:
                    // Loaded HTML shows as the text a reader sees on the page, a video as (video its-source).
                    var body = Regex.Replace(web.Data, "<video[^>]*?src=\"([^\"]*)\"[^>]*>", " (video $1) ");
                    body = Regex.Replace(body, "<(script|style)[^>]*>.*?</\\1>|<!--.*?-->|<[^>]*>", " ", RegexOptions.Singleline);
                    lines.Add(indent + label + "web page: " + Regex.Replace(System.Net.WebUtility.HtmlDecode(body), "\\s+", " ").Trim());
                    break;
                case WebView web when web.Url != null:
                    lines.Add(indent + label + "web page " + web.Url);
                    break;
            }

            if (view is RecyclerView list)
            {
                var children = Children(list).ToList();
                for (var i = 0; i < children.Count; i++)
                {
                    var item = new List<string>();
                    Render(children[i], indent + "    ", item);
                    if (item.Count > 0)
                        item[0] = indent + (i + 1 + ".").PadRight(4) + item[0].Substring(indent.Length + 4);
                    lines.AddRange(item);
                }
                return;
            }
            foreach (var child in Children(view))
                Render(child, indent, lines);
        }

        private static Dictionary<int, string> Names(Type resourceClass)
        {
            var names = new Dictionary<int, string>();
            foreach (var field in resourceClass.GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => f.FieldType == typeof(int)))
                names.TryAdd((int)field.GetValue(null), field.Name);
            return names;
        }

        private static string Unquote(string text) => text.Length > 1 && text[0] == '"' && text[^1] == '"' ? text[1..^1] : text;

        private static IEnumerable<string> ReadLines(TextReader reader)
        {
            string line;
            while ((line = reader.ReadLine()) != null)
                yield return line;
        }

        /// <summary>An activity on the stack, with the one that asked for its result.</summary>
        private sealed class Record
        {
            public Record(Activity activity, Activity caller, int? requestCode)
            {
                Activity = activity;
                Caller = caller;
                RequestCode = requestCode;
            }

            public Activity Activity { get; }

            public Activity Caller { get; }

            public int? RequestCode { get; }
        }
    }
}
