/*
 * Shows briefing messages one at a time in a chat-like list, with a footer row that always follows
 * the last message. AddBriefingItem shows an item at once when nothing is pending; otherwise the
 * item waits in a queue. An item with a typing indicator holds back the queue until its view
 * holder raises AnimationFinished, which OnBindViewHolder subscribes to. An item without the
 * indicator releases the next item straight away. ItemDisplayed reports false while messages are
 * still being released and true once the queue has run empty.
 */
using System;
using System.Collections.Generic;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using Com.Bumptech.Glide;
using OBDEZA.MobileApps.NewsApp.Android.Events;
using OBDEZA.MobileApps.NewsApp.Android.Views.ViewHolder;
using OBDEZA.MobileApps.NewsApp.Models.ViewModels.Briefing;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.Adapters
{
    public class BriefingAdapter : RecyclerView.Adapter
    {
        /// <summary>
        /// Raised with false whenever an item is inserted or released from the queue, and with true
        /// when ReleaseNextItem finds the queue empty and stops holding items back.
        /// </summary>
        public event EventHandler<BriefingItemDisplayedEventArgs> ItemDisplayed;

        private enum BriefingViewType
        {
            Left,
            Right,
            Footer
        }

        /// <summary>
        /// Items that arrived while an earlier item was still pending, kept in arrival order.
        /// </summary>
        private Queue<BriefingItemViewModel> _itemQueue;
        /// <summary>
        /// Items already on screen; list index equals adapter position, and the footer sits at
        /// position Count.
        /// </summary>
        private List<BriefingItemViewModel> _displayItems;
        /// <summary>
        /// True from the moment an item is shown until the queue is found empty; while it is set,
        /// AddBriefingItem only enqueues.
        /// </summary>
        private bool _delayNextItem;
        /// <summary>
        /// Glide request manager held weakly and passed to every item view holder for image
        /// loading.
        /// </summary>
        private WeakReference<RequestManager> _requestManagerGlide;

        public BriefingAdapter(RequestManager requestManagerGlide)
        {
            _itemQueue = new Queue<BriefingItemViewModel>();
            _displayItems = new List<BriefingItemViewModel>();
            _requestManagerGlide = new WeakReference<RequestManager>(requestManagerGlide);
        }
        
        #region Overrides

        /// <summary>
        /// One extra row for the footer, so an empty adapter still reports 1 row.
        /// </summary>
        public override int ItemCount => _displayItems.Count + 1;

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            if (holder is BriefingItemViewHolder briefingHolder)
            {
                // The next queued item is only released when this item's typing animation
                // finishes. An item without the indicator releases the next one when it is added.
                if (_displayItems[position].ShouldShowTypingIndicator)
                {
                    briefingHolder.AnimationFinished += HandleAnimationFinished;
                }

                briefingHolder.SetContent(_displayItems[position]);
            }
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            LayoutInflater layoutInflater = (LayoutInflater)parent.Context.GetSystemService("layout_inflater");
            View view;

            switch ((BriefingViewType)viewType)
            {
                case BriefingViewType.Left:
                    view = layoutInflater.Inflate(Resource.Layout.briefing_cell_left, parent, false);
                    break;
                case BriefingViewType.Right:
                    view = layoutInflater.Inflate(Resource.Layout.briefing_cell_right, parent, false);
                    break;
                // Footer rows get an EmptyViewHolder, which OnBindViewHolder skips because it only
                // fills BriefingItemViewHolder instances.
                default:
                    view = layoutInflater.Inflate(Resource.Layout.briefing_cell_footer, parent, false);
                    return new EmptyViewHolder(view);
            }
            return new BriefingItemViewHolder(view, _requestManagerGlide);
        }

        public override int GetItemViewType(int position)
        {
            // A position equal to the item count can only be the trailing footer.
            if (position == _displayItems.Count)
                return (int)BriefingViewType.Footer;

            // Incoming messages use the left-aligned cell and all others use the right-aligned
            // one.
            return _displayItems[position].IsIncommingMessage ? (int)BriefingViewType.Left : (int)BriefingViewType.Right;
        }

        #endregion

        #region Public Methods

        public void AddBriefingItem(BriefingItemViewModel item)
        {
            if (_delayNextItem)
            {
                _itemQueue.Enqueue(item);
                return;
            }

            // Trace: add A (with indicator), then B (without). A is shown and the flag is set, so
            // B is queued. When A's animation ends, B is shown, and because B has no indicator the
            // release recurses, finds the queue empty, clears the flag and raises true.
            _delayNextItem = true;
            AddDisplayItem(item);
            if (!item.ShouldShowTypingIndicator)
                ReleaseNextItem();
        }

        #endregion

        #region Private Methods

        private void AddDisplayItem(BriefingItemViewModel item)
        {
            _displayItems.Add(item);
            // The new row goes in at the last item index, which pushes the footer down by one.
            NotifyItemInserted(_displayItems.Count - 1);
            ItemDisplayed?.Invoke(this, new BriefingItemDisplayedEventArgs(false));
        }

        #endregion

        #region Event Handlers

        void HandleAnimationFinished(object sender, EventArgs e)
        {
            // Cleanup this event
            ((BriefingItemViewHolder)sender).AnimationFinished -= HandleAnimationFinished;

            // Hands the turn to the next queued item, or ends the sequence if the queue is empty.
            ReleaseNextItem();
        }

        private void ReleaseNextItem()
        {
            BriefingItemDisplayedEventArgs args;
            BriefingItemViewModel next = null;
            // When animation is done, check if there is a queue and if so, display it. If not, allow next
            // message and send final message to indicate all messages have been displayed.
            if (_itemQueue.Count > 0)
            {
                next = _itemQueue.Dequeue();
                AddDisplayItem(next);
                args = new BriefingItemDisplayedEventArgs(false);
            } else
            {    // No queue anymore, all messages displayed
                // Clearing the flag lets the next AddBriefingItem show its item immediately
                // instead of queueing it.
                _delayNextItem = false;
                args = new BriefingItemDisplayedEventArgs(true);
            }
            ItemDisplayed?.Invoke(this, args);
            // An item without the typing indicator has no animation to wait for.
            if (next != null && !next.ShouldShowTypingIndicator)
                ReleaseNextItem();
        }
        #endregion

    }
}
