// Stands in for the Android platform: Android.Appwidget (the widgets a host places on its home
// screen, with the views their provider last set for each).
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Widget;

namespace Android.Appwidget
{
    public partial class AppWidgetManager : Java.Lang.Object
    {
        public const string ExtraAppwidgetId = "appWidgetId";
        public const string ActionAppwidgetUpdate = "android.appwidget.action.APPWIDGET_UPDATE";
        public const string ExtraAppwidgetIds = "appWidgetIds";

        private static readonly AppWidgetManager Instance = new AppWidgetManager();

        private readonly Dictionary<int, string> _providers = new Dictionary<int, string>();

        public static AppWidgetManager GetInstance(Context context) => Instance;

        /// <summary>The views of each placed widget, by id, as its provider last set them.</summary>
        public Dictionary<int, RemoteViews> Views { get; } = new Dictionary<int, RemoteViews>();

        /// <summary>The home screen places a widget of <paramref name="provider"/> under that id.</summary>
        public void Place(int appWidgetId, ComponentName provider) => _providers[appWidgetId] = provider.ClassName;

        public int[] GetAppWidgetIds(ComponentName provider) => _providers.Where(p => p.Value == provider.ClassName).Select(p => p.Key).ToArray();

        public void UpdateAppWidget(int appWidgetId, RemoteViews views) => Views[appWidgetId] = views;

        /// <summary>Applies what <paramref name="views"/> sets to the views the widget holds; a widget with none keeps none.</summary>
        public void PartiallyUpdateAppWidget(int appWidgetId, RemoteViews views)
        {
            if (!Views.TryGetValue(appWidgetId, out var current))
                return;
            foreach (var text in views.Texts)
                current.Texts[text.Key] = text.Value;
        }

        public void NotifyAppWidgetViewDataChanged(int[] appWidgetIds, int viewId)
        {
        }
    }

    /// <summary>Turns the widget broadcasts it receives into OnUpdate/OnEnabled calls, as on Android.</summary>
    public partial class AppWidgetProvider : BroadcastReceiver
    {
        public override void OnReceive(Context context, Intent intent)
        {
            switch (intent?.Action)
            {
                case AppWidgetManager.ActionAppwidgetUpdate:
                    var ids = intent.Extras.Get(AppWidgetManager.ExtraAppwidgetIds) as int[];
                    if (ids != null && ids.Length > 0)
                        OnUpdate(context, AppWidgetManager.GetInstance(context), ids);
                    break;
                case "android.appwidget.action.APPWIDGET_ENABLED":
                    OnEnabled(context);
                    break;
            }
        }

        public virtual void OnUpdate(Context context, AppWidgetManager appWidgetManager, int[] appWidgetIds)
        {
        }

        public virtual void OnEnabled(Context context)
        {
        }
    }
}
