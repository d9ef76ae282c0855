namespace OBDEZA.MobileApps.Components.Bridges
{
    /// <summary>
    /// Provides an interface for windows passing messages to Javascript.
    /// </summary>
    public interface IBridge
    {
        /// <summary>
        /// Name of the function that will be called by the Javascript
        /// </summary>
        string FunctionName { get; }

        /// <summary>
        /// Javascript that needs to be injected to the window to support this bridge.
        /// For validation process, Xamarin requries compile time access to this injected Javascript,
        /// Therefore, it is included as a field rather than another function call.
        /// </summary>
        string JavaScript { get; }

        /// <summary>
        /// Handles the message sent from the Javascript to this bridge.
        /// </summary>
        void HandleJavascriptBridgeAction(string body);
    }
}
