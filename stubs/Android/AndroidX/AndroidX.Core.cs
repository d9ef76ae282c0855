// Stands in for AndroidX Core, Lifecycle and LocalBroadcastManager.
using System;
using System.Collections.Generic;
using System.Reflection;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Text;
using Android.Widget;

namespace AndroidX.Core.Content
{
    public partial class ContextCompat : Java.Lang.Object
    {
        /// <summary>No runtime permission has been granted to the app.</summary>
        public static Permission CheckSelfPermission(Context context, string permission) => Permission.Denied;

        /// <summary>A drawable for the resource; resource images are blank here.</summary>
        public static Drawable GetDrawable(Context context, int id) => new Drawable();
    }
}

namespace AndroidX.Core.Content.Resources
{
    public partial class ResourcesCompat : Java.Lang.Object
    {
        /// <summary>A drawable for the resource; resource images are blank here.</summary>
        public static Drawable GetDrawable(Android.Content.Res.Resources res, int id, Android.Content.Res.Resources.Theme theme) => new Drawable();
    }
}

namespace AndroidX.Core.Graphics.Drawable
{
    public partial class DrawableCompat : Java.Lang.Object
    {
        public static Android.Graphics.Drawables.Drawable Wrap(Android.Graphics.Drawables.Drawable drawable) => drawable;

        public static void SetTint(Android.Graphics.Drawables.Drawable drawable, int tint) => drawable.Tint = tint;
    }
}

namespace AndroidX.Core.Text
{
    public partial class HtmlCompat : Java.Lang.Object
    {
        public const int FromHtmlModeCompact = 63;
        public const int FromHtmlModeLegacy = 0;

        public static ISpanned FromHtml(string source, int flags) => Html.FromHtml(source, (FromHtmlOptions)flags, null, null);
    }
}

namespace AndroidX.Core.Widget
{
    public partial class ImageViewCompat : Java.Lang.Object
    {
        public static void SetImageTintList(ImageView view, ColorStateList tintList) => view.ImageTintList = tintList;

        public static void SetImageTintMode(ImageView view, PorterDuff.Mode mode) => view.ImageTintMode = mode;
    }
}

namespace AndroidX.Lifecycle
{
    public partial interface ILifecycleObserver
    {
    }

    public partial interface ILifecycleOwner
    {
        Lifecycle Lifecycle { get; }
    }

    /// <summary>
    /// A lifecycle with observers: methods marked [Lifecycle.Event.OnStart] / [Lifecycle.Event.OnStop]
    /// run when it is started and stopped, and a new observer catches up with the current state.
    /// </summary>
    public partial class Lifecycle : Java.Lang.Object
    {
        private readonly List<ILifecycleObserver> _observers = new List<ILifecycleObserver>();

        internal State CurrentState { get; private set; } = State.Created;

        public void AddObserver(ILifecycleObserver observer)
        {
            // An observer added twice is kept twice and hears each event twice; AndroidX ignores
            // an observer already added.
            _observers.Add(observer);
            if (CurrentState >= State.Started)
                Invoke(observer, typeof(Event.OnStartAttribute));
        }

        public void RemoveObserver(ILifecycleObserver observer) => _observers.Remove(observer);

        internal void Dispatch(State state)
        {
            var previous = CurrentState;
            CurrentState = state;
            Type marker = null;
            // Only crossing the Started line fires anything: create, resume, pause and destroy
            // events never reach an observer here, whereas AndroidX dispatches each step, and its
            // late observer also gets ON_CREATE and ON_RESUME while catching up.
            if (previous < State.Started && state >= State.Started)
                marker = typeof(Event.OnStartAttribute);
            else if (previous >= State.Started && state < State.Started)
                marker = typeof(Event.OnStopAttribute);
            if (marker == null)
                return;
            foreach (var observer in _observers.ToArray())
                Invoke(observer, marker);
        }

        private static void Invoke(ILifecycleObserver observer, Type marker)
        {
            foreach (var method in observer.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                if (method.IsDefined(marker, true) && method.GetParameters().Length == 0)
                    method.Invoke(observer, null);
            }
        }

        internal enum State
        {
            Destroyed,
            Initialized,
            Created,
            Started,
            Resumed,
        }

        public sealed partial class Event : Java.Lang.Object
        {
            [AttributeUsage(AttributeTargets.Method)]
            public sealed partial class OnStartAttribute : Attribute
            {
            }

            [AttributeUsage(AttributeTargets.Method)]
            public sealed partial class OnStopAttribute : Attribute
            {
            }
        }
    }

    /// <summary>The whole process's lifecycle: started while any activity is started (driven by ActivityHost).</summary>
    public sealed partial class ProcessLifecycleOwner : Java.Lang.Object, ILifecycleOwner
    {
        private static readonly ProcessLifecycleOwner Instance = new ProcessLifecycleOwner();

        public static ILifecycleOwner Get() => Instance;

        public Lifecycle Lifecycle { get; } = new Lifecycle();
    }
}

namespace AndroidX.LocalBroadcastManager.Content
{
    /// <summary>Delivers broadcasts to the receivers registered in this process for the intent's action.</summary>
    public partial class LocalBroadcastManager : Java.Lang.Object
    {
        private static readonly LocalBroadcastManager Instance = new LocalBroadcastManager();
        private readonly List<(BroadcastReceiver Receiver, IntentFilter Filter)> _receivers = new List<(BroadcastReceiver, IntentFilter)>();
        private Context _context;

        public static LocalBroadcastManager GetInstance(Context context)
        {
            Instance._context ??= context?.ApplicationContext;
            return Instance;
        }

        public void RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter) => _receivers.Add((receiver, filter));

        public void UnregisterReceiver(BroadcastReceiver receiver) => _receivers.RemoveAll(r => r.Receiver == receiver);

        public bool SendBroadcast(Intent intent)
        {
            var delivered = false;
            foreach (var (receiver, filter) in _receivers.ToArray())
            {
                // Only the action is matched; AndroidX's LocalBroadcastManager matches the whole
                // filter, data, type and categories included.
                if (filter.HasAction(intent.Action))
                {
                    // Receivers run at once, inside SendBroadcast; AndroidX queues them and
                    // delivers them later on the main thread.
                    receiver.OnReceive(_context, intent);
                    delivered = true;
                }
            }
            return delivered;
        }
    }
}
