/*
 * Plays a briefing as a chat. The controller loads the briefing on a background thread, and the
 * first item and each later incoming message are added to the adapter on the UI thread. Once the
 * adapter reports its queue shown, the reply options of the next group appear as buttons. A tapped
 * reply joins the chat, may open its link, and then fetches the next message, toggles the briefing
 * setting or closes the screen. _lastItem holds the newest item and decides whether replies are
 * offered.
 */
using System;
using System.Threading.Tasks;
using Android.App;
using Android.OS;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using Autofac;
using Com.Bumptech.Glide;
using OBDEZA.MobileApps.Components.Android.Events;
using OBDEZA.MobileApps.NewsApp.Android.Events;
using OBDEZA.MobileApps.NewsApp.Android.Navigation;
using OBDEZA.MobileApps.NewsApp.Android.Views.Adapters;
using OBDEZA.MobileApps.NewsApp.Android.Views.Views;
using OBDEZA.MobileApps.NewsApp.Events;
using OBDEZA.MobileApps.NewsApp.Models.ApiModels.Briefing;
using OBDEZA.MobileApps.NewsApp.Models.ViewModels.Briefing;
using OBDEZA.MobileApps.NewsApp.Screens.Controllers;
using PubSub;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.Activity
{
    /// <summary>
    /// The briefing as a chat: the briefing's messages appear one by one, and the user answers
    /// with the replies offered under them.
    /// </summary>
    [Activity(Theme = "@style/AppTheme", ScreenOrientation = global::Android.Content.PM.ScreenOrientation.Portrait)]
    public class BriefingActivity : BaseToolbarActivity
    {
        private readonly BriefingContainerController _briefingController;

        private BriefingAdapter _adapter;
        private LinearLayout _replies;
        private BriefingItemViewModel _lastItem;

        public BriefingActivity()
        {
            _briefingController = LifetimeScope.Resolve<BriefingContainerController>();
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            CreateLayout(ToolbarType.Modal, Resource.Layout.ActivityBriefing);

            _adapter = new BriefingAdapter(Glide.With(this));
            var list = FindViewById<RecyclerView>(Resource.Id.briefingList);
            list.SetLayoutManager(new LinearLayoutManager(this));
            list.SetAdapter(_adapter);
            _replies = FindViewById<LinearLayout>(Resource.Id.briefingReplies);

            _adapter.ItemDisplayed += ItemDisplayed;
            // The handlers are attached before LoadData starts, so a load that finishes quickly
            // still reaches BriefingLoaded.
            _briefingController.DataLoaded += BriefingLoaded;
            _briefingController.ReceivedNewIncommingMessage += ReceivedMessage;

            var briefingId = Intent.GetStringExtra(NavigationConstants.IntentExtras.BriefingActivityId);
            // Loading runs off the UI thread, which is why ReceivedMessage moves its adapter
            // change onto it with RunOnUiThread.
            Task.Run(() => _briefingController.LoadData(briefingId));
        }

        protected override void OnDestroy()
        {
            // Each handler attached in OnCreate is detached here, so the controller no longer
            // calls into the destroyed activity.
            _adapter.ItemDisplayed -= ItemDisplayed;
            _briefingController.DataLoaded -= BriefingLoaded;
            _briefingController.ReceivedNewIncommingMessage -= ReceivedMessage;

            base.OnDestroy();
        }

        private void BriefingLoaded(object sender, DataLoadedEventArgs<BriefingCollectionViewModel> e)
        {
            _briefingController.UpdateSettingsStorage();
            // The first item goes through ReceivedMessage so it gets the same null check and
            // UI-thread path as later messages.
            ReceivedMessage(this, _briefingController.GetFirstBriefingItem());
        }

        private void ReceivedMessage(object sender, BriefingItemViewModel item)
        {
            if (item == null)
            {
                return;
            }

            RunOnUiThread(() =>
            {
                _lastItem = item;
                _adapter.AddBriefingItem(item);
            });
        }

        /// <summary>
        /// Once the queued messages are shown, either the next message follows (the controller
        /// types it) or the replies of the next group are offered. The reader's own reply is
        /// followed by the message it targets, not by replies.
        /// </summary>
        private void ItemDisplayed(object sender, BriefingItemDisplayedEventArgs e)
        {
            // Replies are offered only after the last queued item is shown and only when the
            // newest item is an incoming message. After the user's own reply _lastItem is that
            // reply, so this returns early.
            if (!e.LastItemFromQueue || _lastItem == null || !_lastItem.IsIncommingMessage)
            {
                return;
            }

            var reply = _briefingController.GetNextBriefingItemForCurrentItem(_lastItem.ReferenceKey);
            // If there is no next item for this reference key, no replies are offered.
            if (reply == null)
            {
                return;
            }

            // The old reply buttons are removed before the next group's options are added, so
            // options from an earlier group do not remain.
            _replies.RemoveAllViews();
            foreach (var option in _briefingController.GetAllReplyItemsForGroupId(reply.GroupId))
            {
                var replyView = new BriefingReplyView(this);
                replyView.SetData(option);
                replyView.Click += ReplyClicked;
                _replies.AddView(replyView);
            }
        }

        private void ReplyClicked(object sender, EventArgs e)
        {
            var reply = ((BriefingReplyView)sender).BriefingItem;
            // Clearing the buttons at once stops a second reply being chosen. _lastItem now points
            // at the reply, which ItemDisplayed checks before offering more replies.
            _replies.RemoveAllViews();
            _lastItem = reply;
            _adapter.AddBriefingItem(reply);

            if (!string.IsNullOrEmpty(reply.LinkUrl))
            {
                NavigationService.NavigateTo(reply.HyperlinkTypeInformation, reply.LinkUrl);
            }

            switch (reply.TargetType)
            {
                case BriefingReplyTargetType.Message:
                    _briefingController.GetMessageForTargetKey(reply.TargetKey);
                    break;
                case BriefingReplyTargetType.EnableBriefing:
                case BriefingReplyTargetType.DisableBriefing:
                    // True is published for EnableBriefing and false for DisableBriefing. The
                    // conversation then goes on with the reply's target message, as for a plain
                    // message reply.
                    this.Publish(new ToggleBriefingEventArgs(reply.TargetType == BriefingReplyTargetType.EnableBriefing));
                    _briefingController.GetMessageForTargetKey(reply.TargetKey);
                    break;
                case BriefingReplyTargetType.FinishConversation:
                    Finish();
                    break;
            }
        }
    }
}
