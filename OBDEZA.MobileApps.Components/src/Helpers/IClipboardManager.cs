/*
 * Copies the given text to the platform clipboard.
 */
namespace OBDEZA.MobileApps.Components.Helpers
{
    public interface IClipboardManager
    {
        void CopyToClipboard(string text);
    }
}
