// Stands in for AndroidX ViewPager: a pager instantiates its current page and the pages beside it,
// from its first layout pass on (until then it only records the adapter and the current item).
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Util;
using Android.Views;

namespace AndroidX.ViewPager.Widget
{
    public abstract partial class PagerAdapter : Java.Lang.Object
    {
        public const int PositionNone = -2;
        public const int PositionUnchanged = -1;

        internal event EventHandler DataSetChanged;

        public abstract int Count { get; }

        public virtual Java.Lang.Object InstantiateItem(ViewGroup container, int position) => throw new NotSupportedException("Required method instantiateItem was not overridden");

        public virtual void DestroyItem(ViewGroup container, int position, Java.Lang.Object @object) => throw new NotSupportedException("Required method destroyItem was not overridden");

        public virtual void SetPrimaryItem(ViewGroup container, int position, Java.Lang.Object @object)
        {
        }

        public virtual void StartUpdate(ViewGroup container)
        {
        }

        public virtual void FinishUpdate(ViewGroup container)
        {
        }

        public virtual int GetItemPosition(Java.Lang.Object @object) => PositionUnchanged;

        public abstract bool IsViewFromObject(View view, Java.Lang.Object @object);

        public virtual void NotifyDataSetChanged() => DataSetChanged?.Invoke(this, EventArgs.Empty);
    }

    public partial class ViewPager : ViewGroup
    {
        public const int ScrollStateIdle = 0;
        public const int ScrollStateDragging = 1;
        public const int ScrollStateSettling = 2;

        /// <summary>
        /// Fixed at one page on each side, with no setter. ViewPager defaults to 1 but lets
        /// SetOffscreenPageLimit change it.
        /// </summary>
        private const int OffscreenPageLimit = 1;

        private readonly Dictionary<int, Java.Lang.Object> _items = new Dictionary<int, Java.Lang.Object>();
        private readonly List<IOnPageChangeListener> _pageChangeListeners = new List<IOnPageChangeListener>();
        private readonly List<IOnAdapterChangeListener> _adapterChangeListeners = new List<IOnAdapterChangeListener>();
        private PagerAdapter _adapter;
        private int _currentItem;
        private bool _firstLayout = true;

        public ViewPager(Context context) : base(context)
        {
        }

        public ViewPager(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        protected ViewPager(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public event EventHandler<PageSelectedEventArgs> PageSelected;

        public event EventHandler<PageScrollStateChangedEventArgs> PageScrollStateChanged;

        public PagerAdapter Adapter
        {
            get => _adapter;
            set
            {
                var old = _adapter;
                if (old != null)
                {
                    old.DataSetChanged -= OnDataSetChanged;
                    foreach (var item in _items)
                        old.DestroyItem(this, item.Key, item.Value);
                    _items.Clear();
                }
                _adapter = value;
                _currentItem = 0;
                if (value != null)
                    value.DataSetChanged += OnDataSetChanged;
                foreach (var listener in _adapterChangeListeners.ToArray())
                    listener.OnAdapterChanged(this, old, value);
                Populate();
            }
        }

        public int CurrentItem
        {
            get => _currentItem;
            set => SetCurrentItem(value, true);
        }

        /// <summary>The view of the page in front, for the host that shows the screen.</summary>
        internal View CurrentPageView
            => _items.TryGetValue(_currentItem, out var item)
                ? Enumerable.Range(0, ChildCount).Select(GetChildAt).FirstOrDefault(child => _adapter.IsViewFromObject(child, item))
                : null;

        /// <summary>
        /// smoothScroll is ignored. The page changes at once, and OnPageScrolled is never raised,
        /// whereas ViewPager reports scroll offsets while it moves.
        /// </summary>
        public void SetCurrentItem(int item, bool smoothScroll)
        {
            if (_adapter == null || _adapter.Count == 0)
                return;
            item = Math.Clamp(item, 0, _adapter.Count - 1);
            if (item == _currentItem && _items.Count > 0)
                return;
            _currentItem = item;
            Populate();
            foreach (var listener in _pageChangeListeners.ToArray())
                listener.OnPageSelected(item);
            PageSelected?.Invoke(this, new PageSelectedEventArgs(item));
        }

        public void AddOnPageChangeListener(IOnPageChangeListener listener) => _pageChangeListeners.Add(listener);

        public void RemoveOnPageChangeListener(IOnPageChangeListener listener) => _pageChangeListeners.Remove(listener);

        public void AddOnAdapterChangeListener(IOnAdapterChangeListener listener) => _adapterChangeListeners.Add(listener);

        public void RemoveOnAdapterChangeListener(IOnAdapterChangeListener listener) => _adapterChangeListeners.Remove(listener);

        /// <summary>Raises a scroll-state change as a swipe would.</summary>
        public void DispatchPageScrollStateChanged(int state)
        {
            foreach (var listener in _pageChangeListeners.ToArray())
                listener.OnPageScrollStateChanged(state);
            PageScrollStateChanged?.Invoke(this, new PageScrollStateChangedEventArgs(state));
        }

        /// <summary>The pages are built on the first measure and layout, not when the adapter is set.</summary>
        internal override void DispatchLayoutPass()
        {
            if (_firstLayout)
            {
                _firstLayout = false;
                Populate();
            }
            base.DispatchLayoutPass();
        }

        /// <summary>
        /// Touch is neither intercepted nor handled, so a swipe never changes the page. Only
        /// SetCurrentItem and CurrentItem do.
        /// </summary>
        public override bool OnInterceptTouchEvent(MotionEvent ev) => false;

        public override bool OnTouchEvent(MotionEvent e) => false;

        /// <summary>
        /// Pages whose positions move are re-keyed, but _currentItem itself is not moved to follow
        /// the current page's new position, as ViewPager's own data-set handling would. It is only
        /// clamped in Populate.
        /// </summary>
        private void OnDataSetChanged(object sender, EventArgs e)
        {
            foreach (var item in new List<KeyValuePair<int, Java.Lang.Object>>(_items))
            {
                var position = _adapter.GetItemPosition(item.Value);
                if (position == PagerAdapter.PositionUnchanged)
                    continue;
                _items.Remove(item.Key);
                if (position == PagerAdapter.PositionNone)
                    _adapter.DestroyItem(this, item.Key, item.Value);
                else
                    _items[position] = item.Value;
            }
            Populate();
        }

        /// <summary>Keeps the current page and its neighbours instantiated, as the platform's offscreen limit of 1.</summary>
        private void Populate()
        {
            if (_adapter == null || _firstLayout)
                return;
            var count = _adapter.Count;
            if (count == 0)
                return;
            _currentItem = Math.Clamp(_currentItem, 0, count - 1);
            _adapter.StartUpdate(this);
            var first = Math.Max(0, _currentItem - OffscreenPageLimit);
            var last = Math.Min(count - 1, _currentItem + OffscreenPageLimit);
            foreach (var item in new List<KeyValuePair<int, Java.Lang.Object>>(_items))
            {
                if (item.Key < first || item.Key > last)
                {
                    _items.Remove(item.Key);
                    _adapter.DestroyItem(this, item.Key, item.Value);
                }
            }
            for (var position = first; position <= last; position++)
            {
                if (!_items.ContainsKey(position))
                    _items[position] = _adapter.InstantiateItem(this, position);
            }
            _adapter.SetPrimaryItem(this, _currentItem, _items[_currentItem]);
            _adapter.FinishUpdate(this);
        }

        public partial interface IOnPageChangeListener
        {
            void OnPageScrolled(int position, float positionOffset, int positionOffsetPixels);
            void OnPageSelected(int position);
            void OnPageScrollStateChanged(int state);
        }

        public partial interface IOnAdapterChangeListener
        {
            void OnAdapterChanged(ViewPager viewPager, PagerAdapter oldAdapter, PagerAdapter newAdapter);
        }

        public partial class PageSelectedEventArgs : EventArgs
        {
            public PageSelectedEventArgs(int position)
            {
                Position = position;
            }

            public int Position { get; }
        }

        public partial class PageScrollStateChangedEventArgs : EventArgs
        {
            public PageScrollStateChangedEventArgs(int state)
            {
                State = state;
            }

            public int State { get; }
        }
    }
}
