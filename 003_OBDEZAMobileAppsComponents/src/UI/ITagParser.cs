namespace OBDEZA.MobileApps.Components.UI
{
    public interface ITagParser
    {

        /// <summary>
        /// Parses string chacracters (only $*$ currently) and returns filtered string alogn with start and end position
        /// </summary>
        void ParseString(string input, out int startPosition, out int endPosition, out string filteredString);
    }
}
