// Stands in for the Android platform: Android.Appwidget (no home screen: no widgets are placed).
using System;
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

        public static AppWidgetManager GetInstance(Context context) => Instance;

        /// <summary>No widget of any provider is on a home screen.</summary>
        public int[] GetAppWidgetIds(ComponentName provider) => new int[0];

        public void UpdateAppWidget(int appWidgetId, RemoteViews views)
        {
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
