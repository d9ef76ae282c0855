/*
 * Fixes the bridge namespace name as a const, compiled into every caller.
 */
namespace OBDEZA.MobileApps.NewsApp.Models.Configs
{
    public class JsBridgeNamespaceConfiguration
    {
        public const string JsNameSpace = "App";
    }
}
