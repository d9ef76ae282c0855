using System.Threading.Tasks;
using OBDEZA.MobileApps.NewsApp.Screens;
using OBDEZA.MobileApps.NewsApp.Screens.Controllers;

namespace OBDEZA.MobileApps.NewsApp.Navigation
{
    /// <summary>
    /// Navigation entry points the platform layers implement; article ids take the form shown, e.g.
    /// "2455/0".
    /// </summary>
    public interface IAppNavigationService
    {
        void NavigateToBriefingFromNotification(string briefingId);

        /// <param name="articleId">the article's id e.g. "2455/0"</param>
        void NavigateToSingleArticle(string articleId, bool fromDeepLink = false);
        /// <summary>
        /// Tag, section and live sports pages are addressed by url, extra pages by id.
        /// </summary>
        void OpenTagPage(string url);
        void OpenSectionPage(string url);

        /// <param name="showHeader">Whether or not to fade in the custom icon and title of the headerview just above the webview</param>
        void OpenExtraPage(string id, bool showHeader = true);
        void OpenLiveSportsPage(string url);

        /// <summary>
        /// After opening a podcast notification from the OS notification center, the article (podcast) is expected to play.
        /// In the case that the app is being built, we can't immediately show the streaming dialog on top of its current navigation stack; which might be an AdView in the slider for instance, and we don't want to start the podcast before the user granted us permission.
        /// So, in this case, we reopen the app, and only after it is built are we allowed to pop up the streaming dialog.
        ///
        /// There is a separate method for the deeplink scenario, because we decided a while ago that if the deeplink opens from a cold start, we're not showing the deeplink dialog at all. The stakeholders wanted to show all ads for cold starts, even if they're open due to a  deeplink.
        ///
        /// This method however _always_ shows the Play dialog, so make sure to only call it from the right places.
        /// </summary>
        /// <param name="articleId">the article's id e.g. "2455/0"</param>
        /// <param name="pushNotificationMessage">the push notification message to be displayed in the dialog</param>
        void PresentPodcastDialogAfterPush(string articleId, string pushNotificationMessage);

        /// <summary>
        /// Takes no arguments, so the target comes entirely from the implementation.
        /// </summary>
        void NavigateHome();
    }

    /// <summary>
    /// Resolves what kind of target a relative url points to before navigating to it.
    /// </summary>
    public interface INavigationApiService
    {
        Task<Utilities.Models.HyperlinkTypeInformation> GetHyperlinkTypeInformationForRelativeUrl(string relativeUrl);
    }
}
