/*
 * Reads a whole text file from the app's assets into a string. Any failure is logged and an empty
 * string is returned, so callers cannot tell a missing file from an empty one.
 */
using Android.App;
using OBDEZA.MobileApps.Utilities.Diagnostics;
using OBDEZA.MobileApps.Utilities.Helpers;

namespace OBDEZA.MobileApps.Components.Android.Helpers
{
    public class MHFileReader : IFileReader
    {
        public string ReadFromFile(string filePath)
        {
            var content = string.Empty;

            // Get the file from the assets of the main application
            try
            {
                using (var sr = new System.IO.StreamReader(Application.Context.Assets.Open(filePath)))
                {
                    content = sr.ReadToEnd();
                }
            }
            catch (System.Exception ex)
            {
                Logger.Error(ex);
            }

            return content;
        }
    }
}
