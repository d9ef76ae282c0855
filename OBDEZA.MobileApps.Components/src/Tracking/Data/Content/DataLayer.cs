/*
 * Wraps a string-to-string dictionary that serves as the tracking data layer, and exposes each
 * entry as a property over a fixed key. Every property goes through GetData and SetData, which
 * keep a key present only with a non-empty value, so absent, null and empty all read back as null.
 * The constructors seed identity, device and timestamp entries into the supplied dictionary.
 * ToDataLayerObject returns that same dictionary, and Clone returns an independent copy.
 */
using OBDEZA.MobileApps.Utilities;
using System;
using System.Collections.Generic;

namespace OBDEZA.MobileApps.Components.Tracking.Data.Content
{
    public class DataLayer : ITealiumDataLayer
    {
        /// <summary>
        /// The passed utagdata dictionary is used itself, not copied, so every setter below writes
        /// into the caller's dictionary; DataLayerFactory passes its own copy for this reason. A
        /// null dictionary is replaced by a new empty one.
        /// </summary>
        public DataLayer(string identityAccountId, string identityPhoneId, string appUrl, string deviceType, string referrerUrl, string devicePlatform, IDictionary<string, string> utagdata, string subscriptionType, string subscriptionStatus, string accountType)
        {
            _data = utagdata ?? new Dictionary<string, string>();

            // An app_url already in the supplied data wins over the appUrl argument.
            if (!_data.ContainsKey(AppUrlKey))
                AppUrl = appUrl;

            // An empty referrer leaves any app_referrerurl in the supplied data untouched. The
            // arguments below go through SetData instead, so a null or empty argument removes its
            // existing key.
            if (!string.IsNullOrEmpty(referrerUrl))
                AppReferrerUrl = referrerUrl;

            IdentityAccountId = identityAccountId;
            SubscriptionType = subscriptionType;
            SubscriptionStatus = subscriptionStatus;
            AccountType = accountType;
            IdentityPhoneId = identityPhoneId;
            DeviceType = deviceType;
            DevicePlatform = devicePlatform;
            // Format "u" is the universal sortable pattern yyyy-MM-dd HH:mm:ssZ. This value and
            // the new tracking id are fresh for every instance built through this constructor.
            AppTimestamp = DateTime.UtcNow.ToString("u");
            AppTrackingId = Guid.NewGuid().ToString();
        }

        /// <summary>
        /// Forwards to the nine-argument overload with platform, data and subscription fields null,
        /// so it starts from an empty dictionary.
        /// </summary>
        public DataLayer(string identityAccountId, string identityPhoneId, string appUrl, string deviceType)
         : this(identityAccountId, identityPhoneId, appUrl, deviceType, null, null, null, null, null)
        { }

        /// <summary>
        /// Forwards to the main constructor with a null referrer, so no app_referrerurl is written.
        /// </summary>
        public DataLayer(string identityAccountId, string identityPhoneId, string appUrl, string deviceType, string devicePlatform, IDictionary<string, string> utagdata, string subscriptionType, string subscriptionStatus, string accountType)
            : this(identityAccountId, identityPhoneId, appUrl, deviceType, null, devicePlatform, utagdata, subscriptionType, subscriptionStatus, accountType)
        { }

        /// <summary>
        /// Keeps the empty dictionary from the field initializer, and sets no timestamp or tracking
        /// id.
        /// </summary>
        public DataLayer() { }

        /// <summary>
        /// Only Clone uses this, to wrap an already copied dictionary without new timestamp or
        /// tracking id values.
        /// </summary>
        private DataLayer(IDictionary<string, string> utagdata)
        {
            _data = utagdata;
        }

        /// <summary>
        /// These are the key strings written into the output dictionary. Changing one changes the
        /// key the data layer carries for every property that uses it.
        /// </summary>
        public const string ArticleAuthorKey = "article_author";
        public const string ArticleBodyCharCountKey = "article_bodycharcount";
        public const string ArticleIdKey = "article_id";
        public const string PageArticleIdsKey = "page_articleids";
        public const string ArticlePublicationDateKey = "article_publicationdate";
        public const string ArticlePublicationTimeKey = "article_publicationtime";
        public const string ArticleSourceKey = "article_source";
        public const string ArticleTagListKey = "article_taglist";
        public const string ArticleTitleKey = "article_title";
        public const string ArticleTypeKey = "article_type";
        public const string PageCityNameKey = "page_cityname";
        public const string PageMainTagKey = "page_maintag";
        public const string PageSectionTreesKey = "page_sectiontrees";
        public const string PSTSKey = "pSTS";
        public const string PageTypeKey = "page_type";
        public const string PageSecureKey = "page_secure";
        public const string PageSecureTypeKey = "page_securetype";
        public const string PageSectionKey = "page_section";
        public const string PageZipCodeKey = "page_zipcode";
        public const string PageVirtualKey = "page_virtual";
        public const string IsPlusKey = "is_plus";
        public const string PublicationDateKey = "publication_date";
        public const string PublicationTimeKey = "publication_time";
        public const string PublicationNameKey = "publication_name";
        public const string PublicationEditionKey = "publication_edition";
        public const string PublicationPageKey = "publication_page";
        public const string IdentityAccountIdKey = "identity_accountid";
        public const string SubscriptionTypeKey = "subscription_type";
        public const string SubscriptionStatusKey = "subscription_status";
        public const string AccountTypeKey = "identity_accounttype";
        public const string AccessLoginShownKey = "access_loginshown";
        public const string AccessWallTypeKey = "access_walltype";
        public const string PublicationAppKey = "publication_app";
        /// <summary>
        /// The main constructor checks this key so that supplied data can override the appUrl
        /// argument.
        /// </summary>
        public const string AppUrlKey = "app_url";
        public const string AppReferrerUrlKey = "app_referrerurl";
        public const string PageActionKey = "page_action";
        public const string PageTitleKey = "page_title";
        public const string PageUrlKey = "page_url";
        public const string PageNumberKey = "page_number";
        public const string PageChannelKey = "page_channel";
        public const string PageEventKey = "page_event";
        public const string CybetorExtraParametersKey = "pp_cybetor_extraparameters";
        public const string SessionIdKey = "session_id";
        public const string ViewSequenceKey = "view_sequence";
        public const string PageSearchTermKey = "page_searchterm";
        public const string IdentityPhoneIdKey = "identity_phoneid";
        public const string AppSettingsKey = "app_settings";
        public const string PhotoIdKey = "pid";
        public const string VideoIdKey = "video_id";
        public const string AutoDownloadSettingKey = "autodownloadsetting";
        public const string DeviceTypeKey = "device_type";
        public const string DeviceApplicationKey = "device_application";
        public const string DevicePlatformKey = "device_platform";
        public const string DownloadIsAutomaticKey = "download_isautomatic";
        public const string DownloadIsReplicaKey = "download_isreplica";
        public const string DownloadCorrelationIdKey = "download_correlationid";
        public const string DownloadPublicationSizeBytesKey = "download_publicationsizeinbytes";
        public const string DownloadPublicationTotalPageNumbersKey = "download_publicationtotalpagenumbers";
        /// <summary>
        /// Carries a relative app path into DataLayerFactory.CreateDataLayer, which turns it into
        /// app_url and removes it before the DataLayer is built. No property here reads it.
        /// </summary>
        public const string AppPathDataLayerKey = "page_apppath";
        public const string AppDebugInfoKey = "app_debuginfo";
        public const string PurchaseProductIdKey = "purchase_productid";
        public const string AppTimestampKey = "app_timestamp";
        public const string AppTrackingIdKey = "app_trackingid";
        public const string UrlKey = "url";
        public const string EventCategoryKey = "event_category";
        public const string EventActionKey = "event_action";
        public const string EventLabelKey = "event_label";
        public const string EventValueKey = "event_value";
        public const string EventNonInteractionKey = "event_non_interaction";
        public const string RegCounterMax = "access_regcountermax";
        public const string RegCounter = "access_regcounter";
        public const string RegCounterLeft = "access_regcounterleft";
        public const string CampaignId = "campaign_id";
        public const string CrmCampaignCodeKey = "crm_campaigncode";
        public const string RecommendedArticleId = "rec_articleid";
        public const string RecommendedRank = "rec_rank";
        public const string RecommendedSource = "rec_source";
        public const string RecommendedRequestId = "rec_requestid";
        public const string TagOldValues = "tag_oldvalues";
        public const string TagNewValues = "tag_newvalues";
        public const string DeviceAdvertisementIdKey = "device_advertisingid";
        public const string DeviceVendorIdKey = "device_vendorid";
        public const string PreviousPageTypeKey = "previous_page_type";
        public const string PreviousUrlKey = "previous_url";
        public const string PreviousViewIdKey = "previous_view_id";
        public const string PreviousTitleKey = "previous_title";
        public const string PodcastFullLengthKey = "cd_12";
        public const string PodcastTitleKey = "cd_13";
        public const string PodcastPaperBrandKey = "cd_14";
        public const string PodcastPublishedDateKey = "cd_15";
        public const string PodcastUniquePlayerIdKey = "cd_21";
        public const string PodcastStoppedPercentageKey = "cd_57";

        /// <summary>
        /// The field initializer runs before each constructor body, and the main and private
        /// constructors then replace this dictionary with the one they are given.
        /// </summary>
        private readonly IDictionary<string, string> _data = new Dictionary<string, string>();

        public string SessionId
        {
            get => GetData(SessionIdKey);
            set => SetData(SessionIdKey, value);
        }

        public string AppDebugInfo
        {
            get => GetData(AppDebugInfoKey);
            set => SetData(AppDebugInfoKey, value);
        }

        /// <summary>
        /// This is text, unlike the int in SessionInfo.ViewSequence, so callers convert the number
        /// themselves.
        /// </summary>
        public string ViewSequence
        {
            get => GetData(ViewSequenceKey);
            set => SetData(ViewSequenceKey, value);
        }

        public string ArticleAuthor
        {
            get => GetData(ArticleAuthorKey);
            set => SetData(ArticleAuthorKey, value);
        }

        public string ArticleBodyCharCount
        {
            get => GetData(ArticleBodyCharCountKey);
            set => SetData(ArticleBodyCharCountKey, value);
        }

        public string ArticleId
        {
            get => GetData(ArticleIdKey);
            set => SetData(ArticleIdKey, value);
        }

        /// <summary>
        /// This is a single text value, so several ids must be joined into one string by the
        /// caller.
        /// </summary>
        public string PageArticleIds
        {
            get => GetData(PageArticleIdsKey);
            set => SetData(PageArticleIdsKey, value);
        }

        public string ArticlePublicationDate
        {
            get => GetData(ArticlePublicationDateKey);
            set => SetData(ArticlePublicationDateKey, value);
        }

        public string EventCategory
        {
            get => GetData(EventCategoryKey);
            set => SetData(EventCategoryKey, value);
        }

        public string EventAction
        {
            get => GetData(EventActionKey);
            set => SetData(EventActionKey, value);
        }

        public string EventLabel
        {
            get => GetData(EventLabelKey);
            set => SetData(EventLabelKey, value);
        }

        /// <summary>
        /// This is kept as text even when it holds a number.
        /// </summary>
        public string EventValue
        {
            get => GetData(EventValueKey);
            set => SetData(EventValueKey, value);
        }

        /// <summary>
        /// The value is stored as bool.ToString(), which is "True" or "False". Reading parses it
        /// ignoring case and gives false for a missing or unparsable value, so false and unset read
        /// the same.
        /// </summary>
        public bool EventNonInteraction
        {
            get
            {
                var data = GetData(EventNonInteractionKey);
                bool val = false;
                if (!string.IsNullOrEmpty(data))
                    bool.TryParse(data, out val);
                return val;
            }
            // Setting false still stores "False", because that text is not empty and SetData keeps
            // it.
            set => SetData(EventNonInteractionKey, value.ToString());
        }

        public string ArticlePublicationTime
        {
            get => GetData(ArticlePublicationTimeKey);
            set => SetData(ArticlePublicationTimeKey, value);
        }

        public string ArticleSource
        {
            get => GetData(ArticleSourceKey);
            set => SetData(ArticleSourceKey, value);
        }

        public string ArticleTagList
        {
            get => GetData(ArticleTagListKey);
            set => SetData(ArticleTagListKey, value);
        }

        public string ArticleTitle
        {
            get => GetData(ArticleTitleKey);
            set => SetData(ArticleTitleKey, value);
        }

        public string ArticleType
        {
            get => GetData(ArticleTypeKey);
            set => SetData(ArticleTypeKey, value);
        }

        /// <summary>
        /// Uses the same True/False text and false default as EventNonInteraction.
        /// </summary>
        public bool IsPlus
        {
            get
            {
                var data = GetData(IsPlusKey);
                bool val = false;
                if (!string.IsNullOrEmpty(data))
                    bool.TryParse(data, out val);
                return val;
            }
            set => SetData(IsPlusKey, value.ToString());
        }

        public string PurchaseProductId
        {
            get => GetData(PurchaseProductIdKey);
            set => SetData(PurchaseProductIdKey, value);
        }

        public string PageCityName
        {
            get => GetData(PageCityNameKey);
            set => SetData(PageCityNameKey, value);
        }

        public string PageAction
        {
            get => GetData(PageActionKey);
            set => SetData(PageActionKey, value);
        }

        public string PageMainTag
        {
            get => GetData(PageMainTagKey);
            set => SetData(PageMainTagKey, value);
        }

        public string PageSectionTrees
        {
            get => GetData(PageSectionTreesKey);
            set => SetData(PageSectionTreesKey, value);
        }

        public string PSTS
        {
            get => GetData(PSTSKey);
            set => SetData(PSTSKey, value);
        }

        public string PageType
        {
            get => GetData(PageTypeKey);
            set => SetData(PageTypeKey, value);
        }

        /// <summary>
        /// Uses the same True/False encoding, and reads false when unset.
        /// </summary>
        public bool PageSecure
        {
            get
            {
                var data = GetData(PageSecureKey);
                bool val = false;
                if (!string.IsNullOrEmpty(data))
                    bool.TryParse(data, out val);
                return val;
            }
            set => SetData(PageSecureKey, value.ToString());
        }

        public string PageZipCode
        {
            get => GetData(PageZipCodeKey);
            set => SetData(PageZipCodeKey, value);
        }

        public string PageTitle
        {
            get => GetData(PageTitleKey);
            set => SetData(PageTitleKey, value);
        }

        public string PageNumber
        {
            get => GetData(PageNumberKey);
            set => SetData(PageNumberKey, value);
        }

        public string PageChannel
        {
            get => GetData(PageChannelKey);
            set => SetData(PageChannelKey, value);
        }

        public string PageSearchTerm
        {
            get => GetData(PageSearchTermKey);
            set => SetData(PageSearchTermKey, value);
        }

        public string PublicationDate
        {
            get => GetData(PublicationDateKey);
            set => SetData(PublicationDateKey, value);
        }

        public string PublicationTime
        {
            get => GetData(PublicationTimeKey);
            set => SetData(PublicationTimeKey, value);
        }

        public string PublicationName
        {
            get => GetData(PublicationNameKey);
            set => SetData(PublicationNameKey, value);
        }

        public string PublicationEdition
        {
            get => GetData(PublicationEditionKey);
            set => SetData(PublicationEditionKey, value);
        }

        public string PublicationPage
        {
            get => GetData(PublicationPageKey);
            set => SetData(PublicationPageKey, value);
        }

        /// <summary>
        /// This property is stored under access_loginshown and uses the same True/False encoding as
        /// the other flags.
        /// </summary>
        public bool AccessLoginShow
        {
            get
            {
                var data = GetData(AccessLoginShownKey);
                bool val = false;
                if (!string.IsNullOrEmpty(data))
                    bool.TryParse(data, out val);
                return val;
            }
            set => SetData(AccessLoginShownKey, value.ToString());
        }

        public string AccessWallType
        {
            get => GetData(AccessWallTypeKey);
            set => SetData(AccessWallTypeKey, value);
        }

        /// <summary>
        /// All reads and writes of entries go through this property, which returns the same
        /// instance as _data.
        /// </summary>
        private IDictionary<string, string> Data => _data;

        /// <summary>
        /// The main constructor also sets this, unless the supplied data already held app_url.
        /// </summary>
        public string AppUrl
        {
            get => GetData(AppUrlKey);
            set => SetData(AppUrlKey, value);
        }

        public string AppSettings
        {
            get => GetData(AppSettingsKey);
            set => SetData(AppSettingsKey, value);
        }

        /// <summary>
        /// The constructor sets this only for a non-empty referrer.
        /// </summary>
        public string AppReferrerUrl
        {
            get => GetData(AppReferrerUrlKey);
            set => SetData(AppReferrerUrlKey, value);
        }

        public string PublicationApp
        {
            get => GetData(PublicationAppKey);
            set => SetData(PublicationAppKey, value);
        }

        /// <summary>
        /// DataLayerFactory passes null here when it has no account, and the key is then left out.
        /// </summary>
        public string IdentityAccountId
        {
            get => GetData(IdentityAccountIdKey);
            set => SetData(IdentityAccountIdKey, value);
        }

        public string SubscriptionType
        {
            get => GetData(SubscriptionTypeKey);
            set => SetData(SubscriptionTypeKey, value);
        }

        public string SubscriptionStatus
        {
            get => GetData(SubscriptionStatusKey);
            set => SetData(SubscriptionStatusKey, value);
        }

        public string AccountType
        {
            get => GetData(AccountTypeKey);
            set => SetData(AccountTypeKey, value);
        }

        public string IdentityPhoneId
        {
            get => GetData(IdentityPhoneIdKey);
            set => SetData(IdentityPhoneIdKey, value);
        }

        public string DeviceType
        {
            get => GetData(DeviceTypeKey);
            set => SetData(DeviceTypeKey, value);
        }

        public string DevicePlatform
        {
            get => GetData(DevicePlatformKey);
            set => SetData(DevicePlatformKey, value);
        }

        public string CybetorExtraParameters
        {
            get => GetData(CybetorExtraParametersKey);
            set => SetData(CybetorExtraParametersKey, value);
        }

        public string PageSection
        {
            get => GetData(PageSectionKey);
            set => SetData(PageSectionKey, value);
        }

        public string VideoId
        {
            get => GetData(VideoIdKey);
            set => SetData(VideoIdKey, value);
        }

        public string PhotoId
        {
            get => GetData(PhotoIdKey);
            set => SetData(PhotoIdKey, value);
        }

        /// <summary>
        /// This flag is kept as text, not parsed like the bool properties, so any string is stored
        /// as given.
        /// </summary>
        public string DownloadIsReplica
        {
            get => GetData(DownloadIsReplicaKey);
            set => SetData(DownloadIsReplicaKey, value);
        }

        /// <summary>
        /// Shares publication_edition with PublicationEdition, so setting either one overwrites the
        /// other. DownloadPublicationName and DownloadPublicationDate below share their keys the
        /// same way.
        /// </summary>
        public string DownloadPublicationEdition
        {
            get => GetData(PublicationEditionKey);
            set => SetData(PublicationEditionKey, value);
        }

        public string DownloadPublicationName
        {
            get => GetData(PublicationNameKey);
            set => SetData(PublicationNameKey, value);
        }

        public string DownloadPublicationDate
        {
            get => GetData(PublicationDateKey);
            set => SetData(PublicationDateKey, value);
        }

        public string DownloadCorrelationId
        {
            get => GetData(DownloadCorrelationIdKey);
            set => SetData(DownloadCorrelationIdKey, value);
        }

        public string DownloadIsAutomatic
        {
            get => GetData(DownloadIsAutomaticKey);
            set => SetData(DownloadIsAutomaticKey, value);
        }

        /// <summary>
        /// Sizes and counts in this group are also kept as text.
        /// </summary>
        public string DownloadPublicationSizeBytes
        {
            get => GetData(DownloadPublicationSizeBytesKey);
            set => SetData(DownloadPublicationSizeBytesKey, value);
        }

        public string DownloadPublicationTotalPageNumbers
        {
            get => GetData(DownloadPublicationTotalPageNumbersKey);
            set => SetData(DownloadPublicationTotalPageNumbersKey, value);
        }

        /// <summary>
        /// The main constructor presets this, but it stays writable, so a caller can replace the
        /// creation time.
        /// </summary>
        public string AppTimestamp
        {
            get => GetData(AppTimestampKey);
            set => SetData(AppTimestampKey, value);
        }

        /// <summary>
        /// The main constructor sets a new GUID string per instance, and Clone copies it, so a
        /// clone reports the same id.
        /// </summary>
        public string AppTrackingId
        {
            get => GetData(AppTrackingIdKey);
            set => SetData(AppTrackingIdKey, value);
        }

        public string Url
        {
            get => GetData(UrlKey);
            set => SetData(UrlKey, value);
        }

        public string AutoDownloadSetting
        {
            get => GetData(AutoDownloadSettingKey);
            set => SetData(AutoDownloadSettingKey, value);
        }

        public string DeviceAdvertisementId
        {
            get => GetData(DeviceAdvertisementIdKey);
            set => SetData(DeviceAdvertisementIdKey, value);
        }

        public string DeviceVendorId
        {
            get => GetData(DeviceVendorIdKey);
            set => SetData(DeviceVendorIdKey, value);
        }

        /// <summary>
        /// This is filled on its own, and nothing in this class links it to SessionInfo's previous
        /// fields.
        /// </summary>
        public string PreviousPageType
        {
            get => GetData(PreviousPageTypeKey);
            set => SetData(PreviousPageTypeKey, value);
        }

        public string PreviousUrl
        {
            get => GetData(PreviousUrlKey);
            set => SetData(PreviousUrlKey, value);
        }

        public string PreviousViewId
        {
            get => GetData(PreviousViewIdKey);
            set => SetData(PreviousViewIdKey, value);
        }

        public string PreviousTitle
        {
            get => GetData(PreviousTitleKey);
            set => SetData(PreviousTitleKey, value);
        }

        /// <summary>
        /// Keeps stored values non-empty. An existing key is updated, or removed when the value is
        /// null or empty, and a missing key is added only for a non-empty value. For example,
        /// SetData("url", "") removes url if it is present and otherwise does nothing.
        /// </summary>
        void SetData(string key, string val)
        {
            if (Data.ContainsKey(key))
            {
                if (string.IsNullOrEmpty(val))
                    Data.Remove(key);
                else
                    Data[key] = val;
            }
            else if (!string.IsNullOrEmpty(val))
            {
                Data.Add(new KeyValuePair<string, string>(key, val));
            }
        }

        string GetData(string key)
        {
            // A missing key gives null rather than an exception.
            return Data.Keys.Contains(key) ? Data[key] : null;

        }

        /// <summary>
        /// Returns the live dictionary, not a copy, so changes made through it show up in this
        /// object's properties and the reverse.
        /// </summary>
        public IDictionary<string, string> ToDataLayerObject()
        {
            return Data;
        }

        public object Clone()
        {
            // Copies the entries so that later edits to the clone and to the original stay apart.
            // The entries are strings, which cannot change in place, so no deeper copy is made.
            IDictionary<string, string> copyOfData = new Dictionary<string, string>(_data);
            // Uses the private constructor, so the timestamp and tracking id are the copied ones
            // rather than new values.
            return new DataLayer(copyOfData);
        }

        /// <summary>
        /// These static accessors give callers the key strings without needing an instance.
        /// </summary>
        public static string GetAppUrlKey()
        {
            return AppUrlKey;
        }

        public static string GetAppSettingsKey()
        {
            return AppSettingsKey;
        }
    }
}
