/*
 * Loads a list of briefing messages through a cached REST service and turns it into view models
 * that the screen steps through one at a time. Callers ask for the first item, then pass each
 * shown item's reference key to get the next one. Incoming messages are not returned directly: a
 * typing-animation event is raised, followed one second later by a message event that carries the
 * item. Group and target-key lookups search the same loaded list. Settings storage remembers which
 * briefing was last shown and when, and that decides whether the briefing icon appears.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using OBDEZA.MobileApps.Components.Settings;
using OBDEZA.MobileApps.NewsApp.Models.ApiModels.Briefing;
using OBDEZA.MobileApps.NewsApp.Models.ViewModels.Briefing;
using OBDEZA.MobileApps.Services.Network;

namespace OBDEZA.MobileApps.NewsApp.Screens.Controllers
{
    public class BriefingContainerController : BaseContainerController<BriefingCollection, BriefingCollectionViewModel>
    {
        private readonly ICachedRestService<BriefingCollection> _briefingService;
        private readonly ISettingsStorage _settingsStorage;

        /// <summary>
        /// Raised with an incoming item once its simulated typing delay ends, or with null when
        /// GetMessageForTargetKey gets an empty key; it fires from a thread-pool task, not from the
        /// caller's thread.
        /// </summary>
        public event EventHandler<BriefingItemViewModel> ReceivedNewIncommingMessage;
        /// <summary>
        /// Raised just before each one-second wait in MockTypingDelay, so the view can show a
        /// typing indicator.
        /// </summary>
        public event EventHandler StartTypingAnimation;

        public BriefingContainerController(ICachedRestService<BriefingCollection> briefingService, IContainerAggregateService aggregateService, ISettingsStorage settingsStorage) : base(aggregateService)
        {
            _briefingService = briefingService;
            _settingsStorage = settingsStorage;
        }

        /// <summary>
        /// Builds the URL with the inherited CreateRequestUrl, as FetchData does, but drops the
        /// cached copy before fetching.
        /// </summary>
        protected override Task<BriefingCollection> InvalidateCacheAndFetchNewData(string apiParameter)
        {
            var fetchApiCall = CreateRequestUrl(apiParameter);
            return _briefingService.InvalidateCacheAndGetNewDataAsync(fetchApiCall, false);
        }

        protected override string ApiMethod => "briefing";

        protected override Task<BriefingCollection> FetchData(string apiParameter, CancellationToken token = default(CancellationToken))
        {
            var fetchApiCall = CreateRequestUrl(apiParameter);
            return _briefingService.Get(fetchApiCall, false, "application/json", true);
        }

        protected override BriefingCollectionViewModel ToViewModel(BriefingCollection data)
        {
            // An icon ratio of zero (absolute value below double.Epsilon) becomes 0.125; any other
            // value, negative ones included, is kept as given.
            var briefingCollection = new BriefingCollectionViewModel
            {
                Id = data.Id,
                IconUrl = data.IconUrl,
                BackgroundImageUrl = data.BackgroundImageUrl,
                IconRatio = Math.Abs(data.IconRatio) < double.Epsilon ? 0.125 : data.IconRatio //Fallback if no icon ratio value was given
            };

            foreach (var briefingItem in data.BriefingItems)
            {
                // An item whose Sender flag is true becomes an outgoing message and any other item
                // an incoming one, which the navigation methods deliver only after a typing delay;
                // every item starts with its typing indicator on.
                var briefingItemViewModel = new BriefingItemViewModel
                {
                    IsIncommingMessage = !briefingItem.Sender,
                    Type = briefingItem.Type,
                    TargetType = briefingItem.TargetType,
                    ReferenceKey = briefingItem.ReferenceKey,
                    TargetKey = briefingItem.TargetKey,
                    GroupId = briefingItem.GroupId,
                    Text = briefingItem.Text,
                    ImageUrl = briefingItem.ImageUrl,
                    VideoUrl = briefingItem.VideoUrl,
                    LinkUrl = briefingItem.LinkUrl,
                    HyperlinkTypeInformation = briefingItem.HyperlinkTypeInformation,
                    ShouldShowTypingIndicator = true
                };

                briefingCollection.BriefingItems.Add(briefingItemViewModel);
            }

            return briefingCollection;
        }

        public BriefingItemViewModel GetFirstBriefingItem()
        {
            // Null when nothing is loaded or the list is empty; the first item is returned
            // straight away, even an incoming one, with no typing delay.
            return Data?.BriefingItems.FirstOrDefault();
        }

        /// <summary>
        /// Returns the item after the one with the given key only if it is outgoing. For an
        /// incoming item it returns null and starts MockTypingDelay, so the item arrives through
        /// ReceivedNewIncommingMessage about a second later. With keys a, b, c where b is incoming,
        /// passing a yields null now and an event carrying b later.
        /// </summary>
        public BriefingItemViewModel GetNextBriefingItemForCurrentItem(string referenceKey)
        {
            // Also covers Data being null, since the lifted comparison null > 0 is false.
            if (!(Data?.BriefingItems.Count > 0))
            {
                return null;
            }

            // The first match wins when keys repeat; an unknown key ends the flow with null.
            var currentItemIndex = Data.BriefingItems.FindIndex(i => i.ReferenceKey == referenceKey);
            if (currentItemIndex < 0)
            {
                return null;
            }

            // The current item is the last one, so there is no next item.
            if (Data.BriefingItems.Count <= (currentItemIndex + 1))
            {
                return null;
            }

            var briefingItem = Data.BriefingItems[currentItemIndex + 1];

            if (briefingItem == null)
            {
                return null;
            }

            if (!briefingItem.IsIncommingMessage)
            {
                return briefingItem;
            }

            // Fire-and-forget: the caller gets null at once and must listen for the event instead
            // of awaiting a result.
            Task.Run(async () => { await MockTypingDelay(briefingItem).ConfigureAwait(false); });
            return null;
        }

        /// <summary>
        /// Returns nothing; any result comes only through ReceivedNewIncommingMessage from a
        /// background task. A null or empty key raises the event with null at once, a matching key
        /// raises it after the typing delay, and a key that matches no item raises nothing.
        /// </summary>
        public void GetMessageForTargetKey(string targetKey)
        {
            Task.Run(async () =>
            {
                if (string.IsNullOrEmpty(targetKey))
                {
                    ReceivedNewIncommingMessage?.Invoke(this, null);
                    return;
                }
                var briefingItem = Data?.BriefingItems.FirstOrDefault(x => x.ReferenceKey == targetKey);
                if (briefingItem != null)
                {
                    await MockTypingDelay(briefingItem).ConfigureAwait(false);
                }
            });
        }

        /// <summary>
        /// Returns every loaded item in the group, in list order; with no data or an empty group id
        /// it returns a new empty list, never null.
        /// </summary>
        public System.Collections.Generic.List<BriefingItemViewModel> GetAllReplyItemsForGroupId(string groupId)
        {
            if (Data?.BriefingItems?.Count > 0 && !string.IsNullOrEmpty(groupId))
            {
                return Data.BriefingItems.Where(x => x.GroupId == groupId).ToList();
            }

            return new System.Collections.Generic.List<BriefingItemViewModel>();
        }

        /// <summary>
        /// Raises StartTypingAnimation, waits one second, then raises ReceivedNewIncommingMessage
        /// with the item, on whatever thread resumes after the await.
        /// </summary>
        public async Task MockTypingDelay(BriefingItemViewModel briefingItem)
        {
            StartTypingAnimation?.Invoke(this, null);
            await Task.Delay(TimeSpan.FromSeconds(1.0));
            ReceivedNewIncommingMessage?.Invoke(this, briefingItem);
        }

        /// <summary>
        /// True when the loaded briefing has items and either its id differs from the one stored by
        /// UpdateSettingsStorage or the stored date is an earlier calendar day. For the same id, a
        /// record made yesterday gives true and one made today gives false.
        /// </summary>
        public bool ShowBriefingIcon()
        {
            if (Data != null && Data.BriefingItems.Count > 0)
            {
                if (_settingsStorage.Get("IdOfLastBriefingFlow", string.Empty) != Data.Id)
                {
                    return true;
                }
                var lastBriefingFlowDate = _settingsStorage.Get("DateOfLastBriefingFlow", DateTime.MinValue);
                // Only dates are compared, so the icon can show again right after local midnight;
                // with no stored date, DateTime.MinValue is always earlier.
                return lastBriefingFlowDate.Date < DateTime.Now.Date;
            }
            return false;
        }

        /// <summary>
        /// Records the current briefing id and local time, which makes ShowBriefingIcon return
        /// false for this briefing until the next day; Data must already be loaded.
        /// </summary>
        public void UpdateSettingsStorage()
        {
            _settingsStorage.AddOrUpdate("DateOfLastBriefingFlow", DateTime.Now);
            _settingsStorage.AddOrUpdate("IdOfLastBriefingFlow", Data.Id);
        }
    }
}
