// Stands in for the Android platform: Android.App (activities, the application, the host hook).
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace Android.App
{
    /// <summary>
    /// What the Android system does for the app, done by the host program that runs it: it is told
    /// what the app starts, finishes and broadcasts.
    /// </summary>
    public partial interface IActivityHost
    {
        /// <summary>The app asks to start what <paramref name="intent"/> names.</summary>
        void StartActivity(Context context, Intent intent, int? requestCode);

        /// <summary>The activity asks to be finished.</summary>
        void Finish(Activity activity);

        /// <summary>The app sends a broadcast.</summary>
        void SendBroadcast(Context context, Intent intent);
    }

    /// <summary>
    /// The one public surface a host uses to drive the app: set <see cref="Host"/>, then perform the
    /// lifecycle steps on activities as the Android system would.
    /// </summary>
    public static partial class ActivityHost
    {
        private static int _startedActivities;

        /// <summary>Receives the app's requests; with none set they are dropped.</summary>
        public static IActivityHost Host { get; set; }

        public static string PackageName { get; set; } = "app";

        /// <summary>The version the installed package declares (versionName and versionCode).</summary>
        public static string VersionName { get; set; } = "1.0";

        public static long VersionCode { get; set; } = 1;

        private static string _dataDirectory;

        /// <summary>The app's private storage (files and cache); by default a folder per package in the temp folder.</summary>
        public static string DataDirectory
        {
            get => _dataDirectory ??= System.IO.Path.Combine(System.IO.Path.GetTempPath(), PackageName);
            set => _dataDirectory = value;
        }

        /// <summary>Makes <paramref name="application"/> the process's application context and runs its OnCreate.</summary>
        public static void PerformCreate(Application application)
        {
            Attach(application);
            application.OnCreate();
        }

        /// <summary>Makes <paramref name="application"/> the process's application context, as Android does before OnCreate.</summary>
        public static void Attach(Application application)
        {
            Application.Current = application;
        }

        /// <summary>Attaches an activity to the intent that started it.</summary>
        public static void Attach(Activity activity, Intent intent)
        {
            activity.Intent = intent;
        }

        public static void PerformCreate(Activity activity, Bundle savedInstanceState)
        {
            activity.OnCreate(savedInstanceState);
            Application.Current?.DispatchActivityCreated(activity, savedInstanceState);
            activity.OnPostCreate(savedInstanceState);
        }

        public static void PerformStart(Activity activity)
        {
            activity.OnStart();
            Application.Current?.DispatchActivityStarted(activity);
            if (_startedActivities++ == 0)
                AndroidX.Lifecycle.ProcessLifecycleOwner.Get().Lifecycle.Dispatch(AndroidX.Lifecycle.Lifecycle.State.Started);
        }

        public static void PerformResume(Activity activity)
        {
            activity.OnResume();
            activity.OnPostResume();
            activity.IsResumed = true;
            Application.Current?.DispatchActivityResumed(activity);
        }

        public static void PerformPause(Activity activity)
        {
            activity.IsResumed = false;
            activity.OnPause();
            Application.Current?.DispatchActivityPaused(activity);
        }

        public static void PerformStop(Activity activity)
        {
            activity.OnStop();
            Application.Current?.DispatchActivityStopped(activity);
            if (_startedActivities > 0 && --_startedActivities == 0)
                AndroidX.Lifecycle.ProcessLifecycleOwner.Get().Lifecycle.Dispatch(AndroidX.Lifecycle.Lifecycle.State.Created);
        }

        public static void PerformSaveInstanceState(Activity activity, Bundle outState)
        {
            activity.OnSaveInstanceState(outState);
            Application.Current?.DispatchActivitySaveInstanceState(activity, outState);
        }

        public static void PerformDestroy(Activity activity)
        {
            activity.IsDestroyed = true;
            activity.OnDestroy();
            Application.Current?.DispatchActivityDestroyed(activity);
        }

        /// <summary>Makes the calling thread the app's main thread: from now on what the app posts to it waits for <see cref="RunPosted"/>.</summary>
        public static void PrepareMainThread() => Looper.MainLooper.Prepare();

        /// <summary>Runs on the main thread what was posted to it and is due; true when something ran.</summary>
        public static bool RunPosted() => Looper.MainLooper.RunDue();

        /// <summary>When the next message posted to the main thread falls due; null when none waits.</summary>
        public static DateTime? NextPostedDue => Looper.MainLooper.NextDue;

        /// <summary>The frame after the activity's views changed (first after it resumed): measure and layout of its window.</summary>
        public static void PerformLayout(Activity activity) => activity.Window.DecorView.DispatchLayoutPass();

        public static void PerformNewIntent(Activity activity, Intent intent) => activity.OnNewIntent(intent);

        public static void PerformActivityResult(Activity activity, int requestCode, Result resultCode, Intent data)
            => activity.OnActivityResult(requestCode, resultCode, data);

        public static void PerformBackPressed(Activity activity) => activity.OnBackPressed();

        internal static void StartActivity(Context context, Intent intent, int? requestCode = null)
            => Host?.StartActivity(context, intent, requestCode);

        internal static void Finish(Activity activity) => Host?.Finish(activity);

        internal static void SendBroadcast(Context context, Intent intent) => Host?.SendBroadcast(context, intent);
    }

    public enum Result
    {
        Canceled = 0,
        FirstUser = 1,
        Ok = -1,
    }

    /// <summary>A dialog window. Nothing is drawn, so there is nothing to show or hide.</summary>
    public partial class Dialog : Java.Lang.Object, IDialogInterface
    {
        public Dialog(Context context)
        {
            Context = context;
        }

        public Context Context { get; }

        public void SetCanceledOnTouchOutside(bool cancel)
        {
        }

        public void Dismiss()
        {
        }
    }

    public partial class Activity : ContextThemeWrapper
    {
        private Window _window;

        public Activity()
        {
        }


        /// <summary>The intent this activity was started with.</summary>
        public virtual Intent Intent { get; set; }

        public Window Window => _window ??= new Window(this);

        public Application Application => Application.Current;

        public virtual LayoutInflater LayoutInflater => LayoutInflater.From(this);

        public bool IsFinishing { get; private set; }

        public bool IsDestroyed { get; internal set; }

        internal bool IsResumed { get; set; }

        public bool IsTaskRoot { get; set; } = true;

        public Result ResultCode { get; private set; } = Result.Canceled;

        public Intent ResultData { get; private set; }

        public virtual void SetContentView(int layoutResID) => SetContentView(LayoutInflater.Inflate(layoutResID, null, false));

        public virtual void SetContentView(View view) => Window.SetContentView(view);

        public virtual View FindViewById(int id) => Window.FindViewById(id);

        public T FindViewById<T>(int id) where T : View => FindViewById(id) as T;

        /// <summary>On the main thread the action runs at once; from another thread it is posted to it.</summary>
        public void RunOnUiThread(Action action)
        {
            if (Looper.MainLooper.IsCurrentThread)
                action();
            else
                Looper.MainLooper.Post(action, 0);
        }

        public virtual void Finish()
        {
            IsFinishing = true;
            ActivityHost.Finish(this);
        }

        public void SetResult(Result resultCode) => SetResult(resultCode, null);

        public void SetResult(Result resultCode, Intent data)
        {
            ResultCode = resultCode;
            ResultData = data;
        }

        public virtual void StartActivityForResult(Intent intent, int requestCode) => ActivityHost.StartActivity(this, intent, requestCode);

        public void OverridePendingTransition(int enterAnim, int exitAnim)
        {
        }

        protected internal virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        protected internal virtual void OnPostCreate(Bundle savedInstanceState)
        {
        }

        protected internal virtual void OnStart()
        {
        }

        protected internal virtual void OnResume()
        {
        }

        protected internal virtual void OnPostResume()
        {
        }

        protected internal virtual void OnPause()
        {
        }

        protected internal virtual void OnStop()
        {
        }

        protected internal virtual void OnDestroy()
        {
        }

        protected internal virtual void OnSaveInstanceState(Bundle outState)
        {
        }

        protected internal virtual void OnNewIntent(Intent intent)
        {
        }

        protected internal virtual void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
        }

        /// <summary>Back with nothing else to close finishes the activity.</summary>
        public virtual void OnBackPressed() => Finish();
    }

    public partial class Application : ContextWrapper
    {
        private readonly List<IActivityLifecycleCallbacks> _callbacks = new List<IActivityLifecycleCallbacks>();

        public Application()
        {
        }


        /// <summary>The process's application context, set by the host when it creates the application.</summary>
        public static Context Context => Current;

        internal static Application Current { get; set; }

        public virtual void OnCreate()
        {
        }

        public virtual void OnTerminate()
        {
        }

        public void RegisterActivityLifecycleCallbacks(IActivityLifecycleCallbacks callback) => _callbacks.Add(callback);

        public void UnregisterActivityLifecycleCallbacks(IActivityLifecycleCallbacks callback) => _callbacks.Remove(callback);

        internal void DispatchActivityCreated(Activity activity, Bundle state) => Each(c => c.OnActivityCreated(activity, state));
        internal void DispatchActivityStarted(Activity activity) => Each(c => c.OnActivityStarted(activity));
        internal void DispatchActivityResumed(Activity activity) => Each(c => c.OnActivityResumed(activity));
        internal void DispatchActivityPaused(Activity activity) => Each(c => c.OnActivityPaused(activity));
        internal void DispatchActivityStopped(Activity activity) => Each(c => c.OnActivityStopped(activity));
        internal void DispatchActivitySaveInstanceState(Activity activity, Bundle state) => Each(c => c.OnActivitySaveInstanceState(activity, state));
        internal void DispatchActivityDestroyed(Activity activity) => Each(c => c.OnActivityDestroyed(activity));

        private void Each(Action<IActivityLifecycleCallbacks> action)
        {
            foreach (var callback in _callbacks.ToArray())
                action(callback);
        }

        public partial interface IActivityLifecycleCallbacks
        {
            void OnActivityCreated(Activity activity, Bundle savedInstanceState);
            void OnActivityDestroyed(Activity activity);
            void OnActivityPaused(Activity activity);
            void OnActivityResumed(Activity activity);
            void OnActivitySaveInstanceState(Activity activity, Bundle outState);
            void OnActivityStarted(Activity activity);
            void OnActivityStopped(Activity activity);
        }
    }

    public partial class Service : ContextWrapper
    {
        public Service()
        {
        }

        protected Service(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer)
        {
        }
    }

    [Flags]
    public enum PendingIntentFlags
    {
        UpdateCurrent = 0x08000000,
        Immutable = 0x04000000,
    }

    public sealed partial class PendingIntent : Java.Lang.Object
    {
        private PendingIntent(Intent intent)
        {
            Intent = intent;
        }

        public Intent Intent { get; }

        public static PendingIntent GetBroadcast(Context context, int requestCode, Intent intent, PendingIntentFlags flags)
            => new PendingIntent(intent);
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public sealed partial class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public string Theme { get; set; }
        public bool MainLauncher { get; set; }
        public bool HardwareAccelerated { get; set; }
        public ScreenOrientation ScreenOrientation { get; set; }
    }

    [AttributeUsage(AttributeTargets.Assembly | AttributeTargets.Class, AllowMultiple = false)]
    public sealed partial class ApplicationAttribute : Attribute
    {
        public bool Debuggable { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public sealed partial class ServiceAttribute : Attribute
    {
        public string Permission { get; set; }
    }

    [AttributeUsage(AttributeTargets.Assembly | AttributeTargets.Class, AllowMultiple = true)]
    public sealed partial class MetaDataAttribute : Attribute
    {
        public MetaDataAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; }
        public string Resource { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed partial class IntentFilterAttribute : Attribute
    {
        public IntentFilterAttribute(string[] actions)
        {
            Actions = actions;
        }

        public string[] Actions { get; }
        public string[] Categories { get; set; }
    }
}
