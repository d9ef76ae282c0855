// Stands in for AndroidX RecyclerView: a list creates and binds a view holder for each item of its adapter.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;

namespace AndroidX.RecyclerView.Widget
{
    /// <summary>
    /// Lays out every item of its adapter once it has both an adapter and a layout manager, and
    /// again whenever the adapter reports a change; the item views are its children, so
    /// FindViewById and GetChildAt reach them.
    /// </summary>
    public partial class RecyclerView : ViewGroup
    {
        public const int NoPosition = -1;

        private readonly List<ViewHolder> _holders = new List<ViewHolder>();
        private readonly List<OnScrollListener> _scrollListeners = new List<OnScrollListener>();
        private Adapter _adapter;
        private LayoutManager _layoutManager;
        private bool _inLayout;
        private bool _layoutRequested;

        public RecyclerView(Context context) : base(context)
        {
        }

        public RecyclerView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public RecyclerView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        protected RecyclerView(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public Adapter GetAdapter() => _adapter;

        public void SetAdapter(Adapter adapter)
        {
            if (_adapter != null)
            {
                Clear();
                _adapter.RecyclerViews.Remove(this);
                _adapter.OnDetachedFromRecyclerView(this);
            }
            _adapter = adapter;
            if (adapter != null)
            {
                adapter.RecyclerViews.Add(this);
                adapter.OnAttachedToRecyclerView(this);
            }
            LayoutItems();
        }

        public LayoutManager GetLayoutManager() => _layoutManager;

        public void SetLayoutManager(LayoutManager layout)
        {
            _layoutManager = layout;
            LayoutItems();
        }

        public void AddOnScrollListener(OnScrollListener listener) => _scrollListeners.Add(listener);

        /// <summary>All items are laid out already; the scroll listeners hear of no move.</summary>
        public void SmoothScrollToPosition(int position)
        {
        }

        public ViewHolder FindViewHolderForAdapterPosition(int position)
            => position >= 0 && position < _holders.Count ? _holders[position] : null;

        public int GetChildLayoutPosition(View child)
        {
            var holder = _holders.Find(h => h.ItemView == child);
            return holder?.LayoutPosition ?? NoPosition;
        }

        internal void LayoutItems()
        {
            if (_inLayout)
            {
                _layoutRequested = true;
                return;
            }
            _inLayout = true;
            try
            {
                do
                {
                    _layoutRequested = false;
                    Layout();
                }
                while (_layoutRequested);
            }
            finally
            {
                _inLayout = false;
            }
        }

        /// <summary>
        /// Every adapter item is created, bound and added as a child at once, in order. The layout
        /// manager's orientation and ReverseLayout play no part, whereas RecyclerView only builds
        /// the items that fit on screen.
        /// </summary>
        private void Layout()
        {
            var recycled = new List<ViewHolder>(_holders);
            Clear();
            if (_adapter == null || _layoutManager == null)
                return;
            var count = _adapter.ItemCount;
            for (var position = 0; position < count; position++)
            {
                var viewType = _adapter.GetItemViewType(position);
                var holder = recycled.Find(h => h.ItemViewType == viewType);
                if (holder != null)
                    recycled.Remove(holder);
                else
                    holder = _adapter.OnCreateViewHolder(this, viewType);
                holder.ItemViewType = viewType;
                holder.AdapterPosition = position;
                holder.LayoutPosition = position;
                _adapter.OnBindViewHolder(holder, position);
                _holders.Add(holder);
                if (holder.ItemView.Parent is ViewGroup oldParent)
                    oldParent.RemoveView(holder.ItemView);
                AddView(holder.ItemView);
                _adapter.OnViewAttachedToWindow(holder);
            }
        }

        private void Clear()
        {
            foreach (var holder in _holders)
            {
                if (holder.ItemView.Parent == this)
                    RemoveView(holder.ItemView);
                _adapter?.OnViewDetachedFromWindow(holder);
                holder.AdapterPosition = NoPosition;
                holder.LayoutPosition = NoPosition;
            }
            _holders.Clear();
        }

        public abstract partial class Adapter : Java.Lang.Object
        {
            internal readonly List<RecyclerView> RecyclerViews = new List<RecyclerView>();

            protected Adapter()
            {
            }

            protected Adapter(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            public abstract int ItemCount { get; }

            public abstract ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType);

            public abstract void OnBindViewHolder(ViewHolder holder, int position);

            public virtual int GetItemViewType(int position) => 0;

            public virtual void OnAttachedToRecyclerView(RecyclerView recyclerView)
            {
            }

            public virtual void OnDetachedFromRecyclerView(RecyclerView recyclerView)
            {
            }

            public virtual void OnViewAttachedToWindow(Java.Lang.Object holder)
            {
            }

            public virtual void OnViewDetachedFromWindow(Java.Lang.Object holder)
            {
            }

            public void NotifyDataSetChanged() => Changed();

            public void NotifyItemInserted(int position) => Changed();

            public void NotifyItemRemoved(int position) => Changed();

            public void NotifyItemChanged(int position) => Changed();

            public void NotifyItemRangeChanged(int positionStart, int itemCount) => Changed();

            public void NotifyItemRangeInserted(int positionStart, int itemCount) => Changed();

            /// <summary>
            /// Every notify call, ranged or not, rebuilds the whole list synchronously.
            /// RecyclerView instead defers the update to its next layout pass.
            /// </summary>
            private void Changed()
            {
                foreach (var recyclerView in RecyclerViews.ToArray())
                    recyclerView.LayoutItems();
            }
        }

        public abstract partial class ViewHolder : Java.Lang.Object
        {
            protected ViewHolder(View itemView)
            {
                ItemView = itemView ?? throw new ArgumentNullException(nameof(itemView), "itemView may not be null");
            }

            protected ViewHolder(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            public View ItemView { get; set; }

            public int AdapterPosition { get; internal set; } = NoPosition;

            public int LayoutPosition { get; internal set; } = NoPosition;

            public int ItemViewType { get; internal set; }
        }

        public abstract partial class LayoutManager : Java.Lang.Object
        {
            protected LayoutManager()
            {
            }

            protected LayoutManager(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            public virtual bool CanScrollVertically() => false;

            public virtual bool CanScrollHorizontally() => false;
        }

        public abstract partial class OnScrollListener : Java.Lang.Object
        {
            public virtual void OnScrolled(RecyclerView recyclerView, int dx, int dy)
            {
            }

            public virtual void OnScrollStateChanged(RecyclerView recyclerView, int newState)
            {
            }
        }

        public abstract partial class ItemDecoration : Java.Lang.Object
        {
            /// <summary>
            /// Leaves outRect as given. ItemDecoration's own default sets it to all zeros.
            /// </summary>
            public virtual void GetItemOffsets(Rect outRect, View view, RecyclerView parent, State state)
            {
            }
        }

        public partial class State : Java.Lang.Object
        {
        }
    }

    public partial class LinearLayoutManager : RecyclerView.LayoutManager
    {
        public const int Horizontal = 0;
        public const int Vertical = 1;

        public LinearLayoutManager(Context context) : this(context, Vertical, false)
        {
        }

        public LinearLayoutManager(Context context, int orientation, bool reverseLayout)
        {
            Orientation = orientation;
            ReverseLayout = reverseLayout;
        }

        protected LinearLayoutManager(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public int Orientation { get; set; }

        public bool ReverseLayout { get; set; }

        public override bool CanScrollVertically() => Orientation == Vertical;

        public override bool CanScrollHorizontally() => Orientation == Horizontal;
    }
}
