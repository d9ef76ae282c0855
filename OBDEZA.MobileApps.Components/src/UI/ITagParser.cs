using OBDEZA.MobileApps.Utilities.Models;

namespace OBDEZA.MobileApps.Components.UI
{
    public interface ITagParser
    {

        /// <summary>
        /// Parses string chacracters (only $*$ currently) and returns filtered string alogn with start and end position
        /// </summary>
        void ParseString(string input, out int startPosition, out int endPosition, out string filteredString);

        /// <summary>
        /// The platform's styled text for the input, with the tagged part in the highlight colour;
        /// null when the input has no tag.
        /// </summary>
        object CreatePlatformStringObject(string input, Color highlightColor, Color defaultColor);
    }
}
