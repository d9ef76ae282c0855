/*
 * Groups, by screen, the function names that JavaScript in web views uses to call into the app:
 * article detail, Brooklyn and paywall. The values are plain strings compared by exact text, so
 * casing matters.
 */
namespace OBDEZA.MobileApps.Components.Helpers
{
    public static class JavaScriptBridges
    {
        public static class ArticleDetail
        {
            public const string SetContainerHeight = "setContainerHeight";
            public const string Layout = "onLayout";
        }

        public static class Brooklyn
        {
            public const string ScrollTo = "scrollTo";
            public const string OpenGallery = "openGallery";
        }

        public static class PayWall
        {
            public const string Cancel = "onCancel";
            public const string Track = "onTrack";
            public const string Confirm = "onConfirm";
            /// <summary>
            /// The constant name and its value differ: OpenInAppBrowser is sent as "onOpenModal".
            /// </summary>
            public const string OpenInAppBrowser = "onOpenModal";

            /// <summary>
            /// Unlike the "on..." callbacks above, these names start with a capital letter and have
            /// no "on" prefix.
            /// </summary>
            public const string SendSSOCookie = "SendSSOCookie";
            public const string App = "App";
            /// <summary>
            /// CloseDeadEnd is sent as "onDeadEnd", not under its constant name.
            /// </summary>
            public const string CloseDeadEnd = "onDeadEnd";
            public const string CloseWebView = "CloseWebView";
            public const string SignInWithCookies = "SignInWithCookies";
            public const string SignInCallback = "SignInCallback";
        }
    }
}
