// Stands in for the Android platform: Android.Content (contexts, intents, receivers, preferences),
// with the system settings (Android.Provider) and telephony (Android.Telephony) they answer for.
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using Android.App;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;

namespace Android.Content
{
    /// <summary>
    /// The app's view of its environment. Services and resources are plain
    /// in-memory objects; activities and broadcasts are handed to <see cref="ActivityHost"/>.
    /// </summary>
    public abstract partial class Context : Java.Lang.Object
    {
        public const string AudioService = "audio";
        public const string ClipboardService = "clipboard";
        public const string InputMethodService = "input_method";
        public const string LayoutInflaterService = "layout_inflater";
        public const string TelephonyService = "phone";

        private Resources _resources;
        private Resources.Theme _theme;
        private LayoutInflater _layoutInflater;

        protected Context()
        {
        }


        public virtual Context ApplicationContext => Application.Context ?? this;

        public virtual Resources Resources => _resources ??= new Resources();

        public virtual AssetManager Assets => Resources.Assets;

        public virtual Resources.Theme Theme => _theme ??= new Resources.Theme();

        public virtual string PackageName => ActivityHost.PackageName;

        public virtual PackageManager PackageManager => PackageManager.Instance;

        /// <summary>
        /// Android caches each system service per context, but here the input method and telephony
        /// services come back as a new object on every call.
        /// </summary>
        public virtual Java.Lang.Object GetSystemService(string name)
        {
            switch (name)
            {
                case LayoutInflaterService:
                    return _layoutInflater ??= new LayoutInflater(this);
                case InputMethodService:
                    return new InputMethodManager();
                case ClipboardService:
                    return ClipboardManager.Instance;
                case AudioService:
                    return Media.AudioManager.Instance;
                case TelephonyService:
                    return new Telephony.TelephonyManager();
                default:
                    return null;
            }
        }

        /// <summary>
        /// Every id gives an empty string here because Resources.GetString answers empty, whereas
        /// Android throws Resources.NotFoundException for an id that has no string.
        /// </summary>
        public virtual string GetString(int resId) => Resources.GetString(resId);

        public virtual ContentResolver ContentResolver => ContentResolver.Instance;

        /// <summary>The app's cache folder under <see cref="ActivityHost.DataDirectory"/>, created on first use.</summary>
        public virtual Java.IO.File CacheDir => PrivateDir("cache");

        public virtual Java.IO.File FilesDir => PrivateDir("files");

        private static Java.IO.File PrivateDir(string name)
        {
            var path = System.IO.Path.Combine(ActivityHost.DataDirectory, name);
            System.IO.Directory.CreateDirectory(path);
            return new Java.IO.File(path);
        }

        /// <summary>
        /// Both the attribute set and the requested attributes are ignored, so any GetBoolean on
        /// the result gives its default, unlike Android, which reads values from the layout XML and
        /// the theme.
        /// </summary>
        public TypedArray ObtainStyledAttributes(IAttributeSet set, int[] attrs) => new TypedArray();

        /// <summary>Hands the intent to the host, which decides what is started.</summary>
        public virtual void StartActivity(Intent intent) => ActivityHost.StartActivity(this, intent);

        public virtual void SendBroadcast(Intent intent) => ActivityHost.SendBroadcast(this, intent);
    }

    public partial class ContextWrapper : Context
    {
        public ContextWrapper(Context baseContext)
        {
            BaseContext = baseContext;
        }

        protected ContextWrapper()
        {
        }


        public Context BaseContext { get; private set; }
    }

    [Flags]
    public enum ActivityFlags
    {
        ClearTop = 0x04000000,
        NewTask = 0x10000000,
        SingleTop = 0x20000000,
        ClearTask = 0x00008000,
        NoAnimation = 0x00010000,
        ReorderToFront = 0x00020000,
    }

    public enum IntentUriType
    {
        None = 0,
        Scheme = 1,
    }

    /// <summary>A description of something to start or broadcast: component, action, data, flags and extras.</summary>
    public partial class Intent : Java.Lang.Object, IParcelable
    {
        public const string ActionSend = "android.intent.action.SEND";
        public const string ActionView = "android.intent.action.VIEW";
        public const string ActionMain = "android.intent.action.MAIN";
        public const string ActionChooser = "android.intent.action.CHOOSER";
        public const string ExtraSubject = "android.intent.extra.SUBJECT";
        public const string ExtraText = "android.intent.extra.TEXT";
        public const string ExtraIntent = "android.intent.extra.INTENT";
        public const string ExtraTitle = "android.intent.extra.TITLE";

        public Intent()
        {
        }

        public Intent(string action)
        {
            Action = action;
        }

        public Intent(string action, Android.Net.Uri uri)
        {
            Action = action;
            Data = uri;
        }

        public Intent(Context packageContext, Type type)
        {
            ComponentType = type;
            Component = new ComponentName(packageContext, type.FullName);
        }

        public Intent(Intent other)
        {
            Action = other.Action;
            Data = other.Data;
            Type = other.Type;
            Flags = other.Flags;
            ComponentType = other.ComponentType;
            Component = other.Component;
            Extras.PutAll(other.Extras);
        }

        /// <summary>The managed activity (or receiver) type this intent names, if any.</summary>
        public Type ComponentType { get; private set; }

        public ComponentName Component { get; set; }

        public string Action { get; set; }

        public Android.Net.Uri Data { get; set; }

        public string DataString => Data?.ToString();

        public string Type { get; set; }

        public ActivityFlags Flags { get; set; }

        /// <summary>
        /// This stub creates a Bundle for every intent, so Extras is never null, while Android's
        /// getExtras gives null for an intent that has no extras.
        /// </summary>
        public Bundle Extras { get; private set; } = new Bundle();

        public static Intent CreateChooser(Intent target, string title)
        {
            var chooser = new Intent(ActionChooser);
            chooser.Put(ExtraIntent, target);
            chooser.PutExtra(ExtraTitle, title);
            return chooser;
        }

        public Intent SetAction(string action)
        {
            Action = action;
            return this;
        }

        public Intent SetData(Android.Net.Uri data)
        {
            Data = data;
            return this;
        }

        public Intent SetType(string type)
        {
            Type = type;
            return this;
        }

        public Intent SetFlags(ActivityFlags flags)
        {
            Flags = flags;
            return this;
        }

        public Intent AddFlags(ActivityFlags flags)
        {
            Flags |= flags;
            return this;
        }

        public Intent SetClassName(string packageName, string className)
        {
            Component = new ComponentName(packageName, className);
            return this;
        }

        public Intent SetClassName(Context packageContext, string className)
        {
            Component = new ComponentName(packageContext, className);
            return this;
        }

        public Intent PutExtra(string name, string value) => Put(name, value);
        public Intent PutExtra(string name, bool value) => Put(name, value);
        public Intent PutExtra(string name, int value) => Put(name, value);
        public Intent PutExtra(string name, int[] value) => Put(name, value);

        public Intent PutExtras(Bundle extras)
        {
            Extras.PutAll(extras);
            return this;
        }

        public Intent PutExtras(Intent src)
        {
            Extras.PutAll(src.Extras);
            return this;
        }

        public string GetStringExtra(string name) => Extras.GetString(name);

        public bool GetBooleanExtra(string name, bool defaultValue) => Extras.GetBoolean(name, defaultValue);

        public int GetIntExtra(string name, int defaultValue) => Extras.GetInt(name, defaultValue);

        /// <summary>
        /// The flags are ignored and only the data and the action are written, whereas Android's
        /// toUri also writes the type, component, flags and extras.
        /// </summary>
        public string ToUri(IntentUriType flags)
        {
            var uri = Data?.ToString() ?? string.Empty;
            return Action == null ? uri : uri + "#Intent;action=" + Action + ";end";
        }

        private Intent Put(string name, object value)
        {
            Extras.PutValue(name, value);
            return this;
        }
    }

    public partial class ComponentName : Java.Lang.Object
    {
        public ComponentName(string packageName, string className)
        {
            PackageName = packageName;
            ClassName = className;
        }

        public ComponentName(Context context, string className) : this(context?.PackageName, className)
        {
        }

        public ComponentName(Context context, Java.Lang.Class cls) : this(context?.PackageName, cls.Name)
        {
        }

        public string PackageName { get; }

        public string ClassName { get; }
    }

    public partial class IntentFilter : Java.Lang.Object
    {
        private readonly List<string> _actions = new List<string>();

        public IntentFilter()
        {
        }

        public IntentFilter(string action)
        {
            _actions.Add(action);
        }

        public void AddAction(string action) => _actions.Add(action);

        public bool HasAction(string action) => _actions.Contains(action);
    }

    public abstract partial class BroadcastReceiver : Java.Lang.Object
    {
        protected BroadcastReceiver()
        {
        }

        protected BroadcastReceiver(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public abstract void OnReceive(Context context, Intent intent);
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public sealed partial class BroadcastReceiverAttribute : Attribute
    {
        public string Name { get; set; }
        public string Label { get; set; }
        public bool Exported { get; set; }
    }

    public partial interface IDialogInterface
    {
        void Dismiss();
    }

    public partial class ActivityNotFoundException : AndroidRuntimeException
    {
        public ActivityNotFoundException()
        {
        }

        public ActivityNotFoundException(string message) : base(message)
        {
        }
    }

    public partial class ClipData : Java.Lang.Object
    {
        private ClipData(string label, string text)
        {
            Label = label;
            Text = text;
        }

        public string Label { get; }

        public string Text { get; }

        public static ClipData NewPlainText(string label, string text) => new ClipData(label, text);
    }

    /// <summary>The process clipboard: keeps the last clip set.</summary>
    public partial class ClipboardManager : Java.Lang.Object
    {
        internal static readonly ClipboardManager Instance = new ClipboardManager();

        public ClipData PrimaryClip { get; set; }
    }

    /// <summary>Answers the system settings queries (see Android.Provider.Settings).</summary>
    public partial class ContentResolver : Java.Lang.Object
    {
        internal static readonly ContentResolver Instance = new ContentResolver();
    }
}

namespace Android.Provider
{
    public static partial class Settings
    {
        public static partial class Secure
        {
            public const string AndroidId = "android_id";

            /// <summary>
            /// The device id is 16 hex digits, derived from the host machine's name so that it stays the
            /// same from run to run; other settings are not set.
            /// </summary>
            public static string GetString(Android.Content.ContentResolver resolver, string name)
            {
                if (name != AndroidId)
                    return null;
                var hash = SHA256.HashData(Encoding.UTF8.GetBytes(Environment.MachineName));
                return Convert.ToHexString(hash, 0, 8).ToLowerInvariant();
            }
        }
    }
}

namespace Android.Telephony
{
    /// <summary>A device without a SIM card: there is no network operator.</summary>
    public partial class TelephonyManager : Java.Lang.Object
    {
        public string NetworkOperatorName => string.Empty;
    }
}
