using OBDEZA.MobileApps.Utilities.Interfaces;
using System.Collections.Generic;

namespace OBDEZA.MobileApps.Components.Tracking.Data.Content
{
    public interface IDataLayer : ICloneable
    {
        IDictionary<string, string> ToDataLayerObject();

        #region App

        /// <summary>
        /// Its stamp in an evolving e-environment is crucial to identify the referenced content.
        /// </summary>
        string AppUrl { get; }

        /// <summary>
        /// URL of the referrer page
        /// Used exclusively with webviewutm.js
        /// </summary>
        string AppReferrerUrl { get; set; }

        /// <summary>
        /// Timestamp of the event in UTC
        /// </summary>
        string AppTimestamp { get; set; }

        /// <summary>
        /// Channel in which the event is emitted
        /// </summary>
        string AppTrackingId { get; set; }

        /// <summary>
        /// Unique id counter per navigate request during visit
        /// </summary>
        string ViewSequence { get; set; }

        /// <summary>
        /// Unique identifier for the session
        /// </summary>
        string SessionId { get; set; }

        #endregion App

        #region Article


        /// <summary>
        /// Article author
        /// </summary>
        string ArticleAuthor { get; set; }

        /// <summary>
        /// Number of characters of the article
        /// </summary>
        string ArticleBodyCharCount { get; set; }

        /// <summary>
        /// List of distinct article ids present on the page
        /// </summary>
        string ArticleId { get; set; }

        /// <summary>
        /// List of article ids present on the page
        /// </summary>
        string PageArticleIds { get; set; }

        /// <summary>
        /// Publish date of the article in UTC
        /// </summary>
        string ArticlePublicationTime { get; set; }

        /// <summary>
        /// Source of the article
        /// </summary>
        string ArticleSource { get; set; }

        /// <summary>
        /// List of all tags of the article
        /// </summary>
        string ArticleTagList { get; set; }

        /// <summary>
        /// Title of the article
        /// </summary>
        string ArticleTitle { get; set; }

        /// <summary>
        /// Pagetype equals article type
        /// Article type of the article
        /// </summary>
        string ArticleType { get; set; }

        #endregion Article

        #region Page

        /// <summary>
        /// Weather's weather search term
        /// </summary>
        string PageSearchTerm { get; set; }
        
        /// <summary>
        /// Weather's weather city name
        /// </summary>
        string PageCityName { get; set; }

        /// <summary>
        /// Primary content of the Page/article
        /// </summary>
        string PageMainTag { get; set; }

        /// <summary>
        /// List of all sections parent of the article or the current visited section
        /// </summary>
        string PageSectionTrees { get; set; }

        /// <summary>
        /// PSTS stands for Publicate Section Trees, and is used to build the navigation menu
        /// </summary>
        string PSTS { get; set; }

        /// <summary>
        /// Define the type and the content of a page, this is useful to categorize visits
        /// </summary>
        string PageType { get; set; }

        /// <summary>
        /// For a page is the content of the HTML by other word the title of the page, for an article it's the title
        /// </summary>
        string PageTitle { get; set; }

        /// <summary>
        /// Identify a secure page
        /// </summary>
        bool PageSecure { get; set; }

        /// <summary>
        /// Number of the article, if there are multiple pages (splitted article)
        /// </summary>
        string PageNumber { get; set; }

        /// <summary>
        /// Use to specify zip code on the page
        /// </summary>
        string PageZipCode { get; set; }

        /// <summary>
        /// The channel of the current page
        /// </summary>
        string PageChannel { get; set; }

        #endregion Page

        #region Publication

        /// <summary>
        /// Defines if the user has a plus subscription
        /// </summary>
        bool IsPlus { get; set; }

        /// <summary>
        /// Sends the publication of the event
        /// </summary>
        string PublicationTime { get; set; }

        /// <summary>
        /// Sends the publication of the event (Identical from time)
        /// </summary>
        string PublicationDate { get; set; }

        /// <summary>
        /// Defines the name the publication
        /// </summary>
        string PublicationName { get; set; }

        /// <summary>
        /// Defines the edition of the News article
        /// </summary>
        string PublicationEdition { get; set; }

        /// <summary>
        /// Defines the page named of the article
        /// </summary>
        string PublicationPage { get; set; }

        /// <summary>
        /// Defines App for Mobile Apps as bundle_identifier
        /// </summary>
        string PublicationApp { get; }

        /// <summary>
        /// ID of the Marlin product for which the user gained access when paywalled
        /// </summary>
        string PurchaseProductId { get; }

        #endregion Publication

        #region Access

        /// <summary>
        /// Indicated if the user is recognized by marlin as logged-in/connected on site. This flag can be used on site/app/amp.
        /// bool is converted to string because we pass all data through HTTP url and upper case bool not valid in URIs
        /// tracked with dimension37, (dimension37=true or dimension37=false)
        /// </summary>
        bool AccessLoginShow { get; set; }

        /// <summary>
        /// Identify a user with its account number 
        /// This value is HASHED!
        /// </summary>
        string IdentityAccountId { get; }

        /// <summary>
        /// Identify a user with a phone number 
        /// This value is HASHED!
        /// </summary>
        string IdentityPhoneId { get; }

        #endregion Access

        #region Specialized Parameters

        /// <summary>
        /// Is now a part of DataLayer
        /// </summary>
        string CybetorExtraParameters { get; }

        /// <summary>
        /// For Cybetor only
        /// </summary>
        string PageSection { get; }

        #endregion Specialized Parameters

        #region DeviceInfo

        /// <summary>
        /// Phone or Tablet
        /// </summary>
        string DeviceType { get; }

        /// <summary>
        /// Android or IOS
        /// </summary>
        string DevicePlatform { get; }

        /// <summary>
        /// Event category
        /// </summary>
        string EventCategory { get; }

        /// <summary>
        /// Event action
        /// </summary>
        string EventAction { get; }

        /// <summary>
        /// event.timestamp - (this.context as IDownload).Started
        /// to track time it takes to download the publication
        /// </summary>
        string DownloadIsAutomatic { get; }

        /// <summary>
        /// (this.context as IDownload).Publication.Size
        /// Comma separated value: clientEpaperSizes
        /// </summary>
        string DownloadPublicationSizeBytes { get; }

        /// <summary>
        /// (this.context as IDownload).Publication.PageCount
        /// tracked with clientEpaperTotalPageNumbers
        /// </summary>
        string DownloadPublicationTotalPageNumbers { get; }

        /// <summary>
        /// (this.context as IDownload).Publication.Location.Path + (this.context as IDownload).Publication.PublicationDatetime.Ticks
        /// </summary>
        string DownloadCorrelationId { get; }

        /// <summary>
        /// (this.context as IDownload).IsReplica
        /// </summary>
        string DownloadIsReplica { get; }

        /// <summary>
        /// Save the current setting for auto download. Only has an effect if DownloadIsAutomatic is false.
        /// </summary>
        string AutoDownloadSetting { get; }

        /// <summary>
        /// Device identifier , this is used to tick unicity 
        /// </summary>
        string DeviceAdvertisementId { get; set; }

        #endregion DeviceInfo

    }
}
