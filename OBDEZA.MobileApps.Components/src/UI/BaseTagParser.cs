using OBDEZA.MobileApps.Utilities.Models;

namespace OBDEZA.MobileApps.Components.UI
{
    /// <summary>
    /// Finds the part of a text between two $*$ tags, for example "Most $*$read$*$" gives
    /// "Most read" with the highlight from 5 to 8. The platform styles the text.
    /// </summary>
    public abstract class BaseTagParser : ITagParser
    {
        private const string Tag = "$*$";

        public void ParseString(string input, out int startPosition, out int endPosition, out string filteredString)
        {
            startPosition = -1;
            endPosition = -1;
            filteredString = input;

            var start = input?.IndexOf(Tag) ?? -1;
            var end = start < 0 ? -1 : input.IndexOf(Tag, start + Tag.Length);
            if (end < 0)
            {
                return;
            }

            filteredString = input.Remove(end, Tag.Length).Remove(start, Tag.Length);
            startPosition = start;
            endPosition = end - Tag.Length - 1;
        }

        public object CreatePlatformStringObject(string input, Color highlightColor, Color defaultColor)
        {
            return GenerateNewPlatformStringObject(input, highlightColor, defaultColor);
        }

        protected abstract object GenerateNewPlatformStringObject(string input, Color highlightColor, Color defaultColor);
    }
}
