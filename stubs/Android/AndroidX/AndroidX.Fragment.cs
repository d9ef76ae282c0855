// Stands in for AndroidX Fragment and AppCompat: fragments, their manager, fragment activities.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Util;
using Android.Views;

namespace AndroidX.Fragment.App
{
    public partial class Fragment : Java.Lang.Object
    {
        private FragmentManager _childFragmentManager;

        public Fragment()
        {
        }


        public Bundle Arguments { get; set; }

        public FragmentActivity Activity => FragmentManager?.Activity;

        public Context Context => Activity;

        public Android.Content.Res.Resources Resources => Context?.Resources;

        public FragmentManager FragmentManager { get; internal set; }

        public FragmentManager ChildFragmentManager => _childFragmentManager ??= new FragmentManager(this);

        public View View { get; internal set; }

        public bool RetainInstance { get; set; }

        public virtual bool UserVisibleHint { get; set; } = true;

        internal int State { get; set; }

        internal ViewGroup Container { get; set; }

        internal FragmentManager ChildFragmentManagerOrNull => _childFragmentManager;

        public virtual void OnAttach(Context context)
        {
        }

        public virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        public virtual View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => null;

        public virtual void OnViewCreated(View view, Bundle savedInstanceState)
        {
        }

        public virtual void OnActivityCreated(Bundle savedInstanceState)
        {
        }

        public virtual void OnStart()
        {
        }

        public virtual void OnResume()
        {
        }

        public virtual void OnPause()
        {
        }

        public virtual void OnStop()
        {
        }

        public virtual void OnDestroyView()
        {
        }

        public virtual void OnDestroy()
        {
        }

        public virtual void OnDetach()
        {
        }

        public virtual void OnSaveInstanceState(Bundle outState)
        {
        }

        public virtual void OnActivityResult(int requestCode, int resultCode, Intent data)
        {
        }

        public void StartActivity(Intent intent) => Activity.StartActivity(intent);

        /// <summary>Starts through the activity, which hands the result back to this fragment.</summary>
        public void StartActivityForResult(Intent intent, int requestCode) => Activity.StartActivityFromFragment(this, intent, requestCode);
    }

    /// <summary>A fragment shown in a dialog; dismissing it takes it out of its manager.</summary>
    public partial class DialogFragment : Fragment
    {
        public const int StyleNoTitle = 1;

        private Dialog _dialog;

        public DialogFragment()
        {
        }

        /// <summary>Made when first asked for, as the platform makes it before the view.</summary>
        public Dialog Dialog => _dialog ??= new Dialog(Context);

        /// <summary>No dialog is drawn, so the style has nothing to apply to.</summary>
        public void SetStyle(int style, int theme)
        {
        }

        /// <summary>Adds the fragment to the manager; its dialog's view lies over the activity's window.</summary>
        public void Show(FragmentManager manager, string tag) => manager.Add(this, (ViewGroup)manager.Activity.Window.DecorView);

        public void Dismiss()
        {
            _dialog?.Dismiss();
            FragmentManager?.Remove(this);
        }

        public virtual void OnCancel(IDialogInterface dialog)
        {
        }
    }

    /// <summary>
    /// Keeps the fragments added to it and moves them through the lifecycle of their host (an
    /// activity or a parent fragment): attach, create, create view (put into its container),
    /// activity created, start, resume, and back down.
    /// </summary>
    public partial class FragmentManager : Java.Lang.Object
    {
        internal const int Initializing = 0;
        internal const int Created = 1;
        internal const int ActivityCreated = 2;
        internal const int Started = 3;
        internal const int Resumed = 4;

        private readonly List<Fragment> _fragments = new List<Fragment>();
        private readonly FragmentActivity _activity;
        private readonly Fragment _parent;
        private int _state;

        internal FragmentManager(FragmentActivity activity)
        {
            _activity = activity;
        }

        internal FragmentManager(Fragment parent)
        {
            _parent = parent;
            _state = parent.State;
        }

        public IList<Fragment> Fragments => _fragments.AsReadOnly();

        internal FragmentActivity Activity => _activity ?? _parent?.Activity;

        internal void Add(Fragment fragment, ViewGroup container)
        {
            fragment.FragmentManager = this;
            fragment.Container = container;
            _fragments.Add(fragment);
            Move(fragment, _state);
        }

        public FragmentTransaction BeginTransaction() => new FragmentTransaction(this);

        /// <summary>Puts <paramref name="fragment"/> in the container view in place of the fragments there.</summary>
        internal void Replace(int containerViewId, Fragment fragment)
        {
            // Unlike AndroidX, an id with no matching view does not throw here. The lookup yields
            // null, and the fragment is added with no container, so its view is created but never
            // placed.
            var container = (_parent != null ? _parent.View?.FindViewById(containerViewId) : _activity.FindViewById(containerViewId)) as ViewGroup;
            foreach (var existing in _fragments.FindAll(f => f.Container == container))
                Remove(existing);
            Add(fragment, container);
        }

        internal void Remove(Fragment fragment)
        {
            if (!_fragments.Remove(fragment))
                return;
            Move(fragment, Initializing);
            fragment.FragmentManager = null;
            fragment.Container = null;
        }

        internal void DispatchState(int state)
        {
            _state = state;
            foreach (var fragment in _fragments.ToArray())
                Move(fragment, state);
        }

        internal void DispatchActivityResult(Fragment fragment, int requestCode, Result resultCode, Intent data)
            => fragment.OnActivityResult(requestCode, (int)resultCode, data);

        internal void DispatchSaveInstanceState(Bundle outState)
        {
            foreach (var fragment in _fragments.ToArray())
            {
                // Every fragment, and every child fragment, writes into the one Bundle the
                // activity passes in. AndroidX instead keeps a separate saved-state Bundle for
                // each fragment, so keys used by two fragments collide here.
                fragment.OnSaveInstanceState(outState);
                fragment.ChildFragmentManagerOrNull?.DispatchSaveInstanceState(outState);
            }
        }

        private void Move(Fragment f, int target)
        {
            while (f.State < target)
            {
                switch (f.State)
                {
                    case Initializing:
                        f.OnAttach(Activity);
                        // Saved state is never handed back. OnCreate, OnCreateView, OnViewCreated
                        // and OnActivityCreated always get null, even where AndroidX would pass
                        // the Bundle saved before recreation.
                        f.OnCreate(null);
                        break;
                    case Created:
                        var view = f.OnCreateView(LayoutInflater.From(Activity), f.Container, null);
                        f.View = view;
                        if (view != null)
                        {
                            f.Container?.AddView(view);
                            f.OnViewCreated(view, null);
                        }
                        f.OnActivityCreated(null);
                        break;
                    case ActivityCreated:
                        f.OnStart();
                        break;
                    case Started:
                        f.OnResume();
                        break;
                }
                f.State++;
                f.ChildFragmentManagerOrNull?.DispatchState(f.State);
            }
            while (f.State > target)
            {
                f.ChildFragmentManagerOrNull?.DispatchState(f.State - 1);
                switch (f.State)
                {
                    case Resumed:
                        f.OnPause();
                        break;
                    case Started:
                        f.OnStop();
                        break;
                    case ActivityCreated:
                        f.OnDestroyView();
                        if (f.View != null && f.View.Parent is ViewGroup parent)
                            parent.RemoveView(f.View);
                        f.View = null;
                        break;
                    case Created:
                        f.OnDestroy();
                        f.OnDetach();
                        break;
                }
                f.State--;
            }
        }
    }

    /// <summary>Fragment changes, carried out when committed.</summary>
    public partial class FragmentTransaction : Java.Lang.Object
    {
        private readonly FragmentManager _manager;
        private readonly List<Action> _operations = new List<Action>();

        internal FragmentTransaction(FragmentManager manager)
        {
            _manager = manager;
        }

        public FragmentTransaction Replace(int containerViewId, Fragment fragment)
        {
            _operations.Add(() => _manager.Replace(containerViewId, fragment));
            return this;
        }

        /// <summary>
        /// The operations run at once, inside Commit. AndroidX's commit only schedules the
        /// transaction to run later on the main thread, and returns a back-stack id or a negative
        /// number, not a fixed 0.
        /// </summary>
        public int Commit()
        {
            foreach (var operation in _operations)
                operation();
            _operations.Clear();
            return 0;
        }
    }

    /// <summary>An activity whose fragments follow its lifecycle and receive the results they asked for.</summary>
    public partial class FragmentActivity
    {
        private readonly Dictionary<int, Fragment> _pendingResults = new Dictionary<int, Fragment>();
        private FragmentManager _fragmentManager;

        public FragmentActivity()
        {
        }


        public FragmentManager SupportFragmentManager => _fragmentManager ??= new FragmentManager(this);

        internal void StartActivityFromFragment(Fragment fragment, Intent intent, int requestCode)
        {
            _pendingResults[requestCode] = fragment;
            StartActivityForResult(intent, requestCode);
        }

        protected internal override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SupportFragmentManager.DispatchState(FragmentManager.Created);
        }

        protected internal override void OnStart()
        {
            base.OnStart();
            SupportFragmentManager.DispatchState(FragmentManager.ActivityCreated);
            SupportFragmentManager.DispatchState(FragmentManager.Started);
        }

        protected internal override void OnPostResume()
        {
            base.OnPostResume();
            SupportFragmentManager.DispatchState(FragmentManager.Resumed);
        }

        protected internal override void OnPause()
        {
            base.OnPause();
            SupportFragmentManager.DispatchState(FragmentManager.Started);
        }

        protected internal override void OnStop()
        {
            base.OnStop();
            SupportFragmentManager.DispatchState(FragmentManager.ActivityCreated);
        }

        protected internal override void OnDestroy()
        {
            base.OnDestroy();
            SupportFragmentManager.DispatchState(FragmentManager.Initializing);
        }

        protected internal override void OnSaveInstanceState(Bundle outState)
        {
            base.OnSaveInstanceState(outState);
            SupportFragmentManager.DispatchSaveInstanceState(outState);
        }

        /// <summary>A result for a request a fragment made goes to that fragment.</summary>
        protected internal override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            if (_pendingResults.TryGetValue(requestCode, out var fragment))
            {
                _pendingResults.Remove(requestCode);
                fragment.FragmentManager?.DispatchActivityResult(fragment, requestCode, resultCode, data);
            }
        }
    }

    /// <summary>Pages made of fragments; each instantiated page's fragment is added to the fragment manager.</summary>
    public abstract partial class FragmentStatePagerAdapter : AndroidX.ViewPager.Widget.PagerAdapter
    {
        private readonly FragmentManager _fragmentManager;
        private readonly List<Action> _pending = new List<Action>();
        private Fragment _currentPrimaryItem;

        protected FragmentStatePagerAdapter(FragmentManager fm)
        {
            _fragmentManager = fm;
        }

        /// <summary>
        /// The behavior argument is dropped, so pages always get UserVisibleHint. AndroidX, given
        /// BEHAVIOR_RESUME_ONLY_CURRENT_FRAGMENT, instead caps each page's lifecycle so that only
        /// the current page is resumed.
        /// </summary>
        protected FragmentStatePagerAdapter(FragmentManager fm, int behavior) : this(fm)
        {
        }

        public abstract Fragment GetItem(int position);

        public override Java.Lang.Object InstantiateItem(ViewGroup container, int position)
        {
            var fragment = GetItem(position);
            fragment.UserVisibleHint = false;
            _pending.Add(() => _fragmentManager.Add(fragment, container));
            return fragment;
        }

        public override void DestroyItem(ViewGroup container, int position, Java.Lang.Object @object)
        {
            var fragment = (Fragment)@object;
            if (fragment == _currentPrimaryItem)
                _currentPrimaryItem = null;
            _pending.Add(() => _fragmentManager.Remove(fragment));
        }

        /// <summary>Adds and removes the pages' fragments, as the platform commits its transaction here.</summary>
        public override void FinishUpdate(ViewGroup container)
        {
            var pending = _pending.ToArray();
            _pending.Clear();
            foreach (var action in pending)
                action();
        }

        public override void SetPrimaryItem(ViewGroup container, int position, Java.Lang.Object @object)
        {
            var fragment = @object as Fragment;
            if (fragment == _currentPrimaryItem)
                return;
            if (_currentPrimaryItem != null)
                _currentPrimaryItem.UserVisibleHint = false;
            if (fragment != null)
                fragment.UserVisibleHint = true;
            _currentPrimaryItem = fragment;
        }

        public override bool IsViewFromObject(View view, Java.Lang.Object @object) => ((Fragment)@object).View == view;
    }
}

namespace AndroidX.AppCompat.App
{
    public partial class AppCompatActivity : AndroidX.Fragment.App.FragmentActivity
    {
        public AppCompatActivity()
        {
        }


        /// <summary>
        /// Stays null until SetSupportActionBar gets a toolbar. AppCompatActivity would return the
        /// action bar its theme supplies.
        /// </summary>
        public ActionBar SupportActionBar { get; private set; }

        public void SetSupportActionBar(AndroidX.AppCompat.Widget.Toolbar toolbar)
            => SupportActionBar = toolbar == null ? null : new ActionBar(toolbar);
    }

    public partial class ActionBar : Java.Lang.Object
    {
        internal ActionBar(AndroidX.AppCompat.Widget.Toolbar toolbar)
        {
            Toolbar = toolbar;
        }

        internal AndroidX.AppCompat.Widget.Toolbar Toolbar { get; }

        public bool DisplayShowTitleEnabled { get; private set; } = true;

        public void SetDisplayShowTitleEnabled(bool showTitle) => DisplayShowTitleEnabled = showTitle;
    }
}
