/*
 * Turns Anchor values into the lowercase strings that the CDN URL builder puts in its anchor query
 * parameter.
 */
using System.Collections.Generic;
using System.Linq;

namespace OBDEZA.MobileApps.Utilities.Cdn
{
    public static class CdnHelper
    {
        private static Dictionary<Anchor, string> _anchorStrings = new Dictionary<Anchor, string>
        {
            { Anchor.Center, "center" },
            { Anchor.TopLeft, "topleft" },
            { Anchor.TopCenter, "topcenter" },
            { Anchor.MiddleCenter, "middlecenter" }
        };

        public static string AnchorToString(this Anchor anchor)
        {
            // An Anchor outside the four mapped members, for example one cast from an integer,
            // falls back to the first value the dictionary enumerates.
            if (_anchorStrings.ContainsKey(anchor))
            {
                return _anchorStrings[anchor];
            }
            else return _anchorStrings.Values.First();
        }
    }
}
