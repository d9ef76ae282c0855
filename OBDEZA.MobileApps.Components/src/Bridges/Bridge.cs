using OBDEZA.MobileApps.Components.Helpers;

namespace OBDEZA.MobileApps.Components.Bridges
{
    /// <summary>
    /// A bridge that the page calls as window.App.{FunctionName}(data). The injected script hands
    /// the data, as text, to the native object "appbridge{FunctionName}" through its postMessage.
    /// </summary>
    public abstract class Bridge : IBridge
    {
        protected Bridge(string functionName)
        {
            FunctionName = functionName;
        }

        public string FunctionName { get; }

        public string JavaScript =>
            $"window.{JavaScriptBridges.PayWall.App} = window.{JavaScriptBridges.PayWall.App} || {{}};" +
            $"window.{JavaScriptBridges.PayWall.App}.{FunctionName} = function (data) {{" +
            $" window.appbridge{FunctionName}.postMessage(typeof data === 'string' ? data : JSON.stringify(data || {{}})); }};";

        public abstract void HandleJavascriptBridgeAction(string body);
    }
}
