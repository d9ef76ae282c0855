/*
 * A TextView that shows HtmlText as formatted HTML with tappable links. Each constructor installs
 * LinkMovementMethod so links respond to taps. Setting HtmlText converts it with Html.FromHtml,
 * passing a ListTagHandler built with 10 dp in pixels. Android N and later use the options
 * overload in legacy mode; older versions use the deprecated overload.
 */
using System;
using Android.Content;
using Android.OS;
using Android.Text;
using Android.Text.Method;
using Android.Util;
using Android.Widget;
using OBDEZA.MobileApps.Components.Android.Helpers;

namespace OBDEZA.MobileApps.Components.Android.Views
{
    public class HtmlTextView : TextView
    {
        private string _htmlText;

        public HtmlTextView(Context context) : base(context) => initialize();

        public HtmlTextView(Context context, IAttributeSet attrs) : base(context, attrs) => initialize();

        public HtmlTextView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle) =>
            initialize();

        public HtmlTextView(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) => initialize();

        private void initialize() => MovementMethod = LinkMovementMethod.Instance;

        public string HtmlText
        {
            get => _htmlText;
            set
            {
                // Null or empty values are ignored, leaving both the previous text and HtmlText
                // unchanged.
                if (string.IsNullOrEmpty(value))
                {
                    return;
                }
                _htmlText = value;

                SetHtmlFormattedText(_htmlText);
            }
        }

        private void SetHtmlFormattedText(string text)
        {
            if ((int)Build.VERSION.SdkInt >= (int)BuildVersionCodes.N)
            {
                // Legacy mode separates block elements with blank lines, as the older overload
                // does, so both branches render alike.
                TextFormatted = (Java.Lang.ICharSequence)Html.FromHtml(text, FromHtmlOptions.ModeLegacy, null, new ListTagHandler(10.DpiToPixel(Context)));
            }
            else
            {
#pragma warning disable CS0618
                TextFormatted = (Java.Lang.ICharSequence)Html.FromHtml(text, null, new ListTagHandler(10.DpiToPixel(Context)));
#pragma warning restore CS0618
            }
        }
    }
}
