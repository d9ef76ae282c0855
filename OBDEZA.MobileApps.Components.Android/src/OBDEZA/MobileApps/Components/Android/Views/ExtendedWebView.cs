/*
 * A WebView that exposes each bridge to page JavaScript and can be set to ignore touch and hover
 * input. Every bridge is wrapped in a GenericJavascriptInterface registered under "appbridge" plus
 * its FunctionName. A DeprecatedSendSSOCookieBridge is also registered as itself under "App".
 * While InteractionEnabled is false, the intercept and touch handlers return false without calling
 * the base.
 */
using System.Collections.Generic;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Webkit;
using Java.Interop;
using OBDEZA.MobileApps.Components.Android.Authentication;
using OBDEZA.MobileApps.Components.Bridges;

namespace OBDEZA.MobileApps.Components.Android.Views
{
    public class ExtendedWebView : WebView
    {
        public ExtendedWebView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public bool InteractionEnabled { get; set; } = true;

        public void AddJavascriptInterfaces(IEnumerable<IBridge> bridges)
        {
            foreach (var bridge in bridges)
            {
                // For example, FunctionName "Share" gives the JavaScript object appbridgeShare.
                AddJavascriptInterface(new GenericJavascriptInterface(bridge), "appbridge" + bridge.FunctionName);
                if (bridge is DeprecatedSendSSOCookieBridge ssoBridge)
                {
                    AddJavascriptInterface(ssoBridge, "App");
                }
            }
        }

        public override bool OnInterceptTouchEvent(MotionEvent ev)
        {
            if (!InteractionEnabled)
            {
                return false;
            }

            return base.OnInterceptTouchEvent(ev);
        }

        public override bool OnInterceptHoverEvent(MotionEvent e)
        {
            if (!InteractionEnabled)
            {
                return false;
            }

            return base.OnInterceptHoverEvent(e);
        }

        public override bool OnTouchEvent(MotionEvent e)
        {
            if (!InteractionEnabled)
            {
                return false;
            }

            return base.OnTouchEvent(e);
        }
    }
}
