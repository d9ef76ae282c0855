/*
 * Carries a personalised data response: read-later article ids plus selected themes, each pairing
 * a selector id with a theme id. Themes compare by value, so two instances with the same pair are
 * equal and hash alike.
 */
using System;
using System.Collections.Generic;

namespace OBDEZA.MobileApps.NewsApp
{
    public class PersonalisedDataResponse
    {
        public List<string> ReadlaterArticleIds { get; set; }

        public List<SelectedPersonalisedTheme> PersonalisedThemes { get; set; }
    }

    public class SelectedPersonalisedTheme
    {
        public Guid SelectorId { get; }

        public Guid ThemeId { get; }

        public SelectedPersonalisedTheme( Guid selectorId, Guid themeId )
        {
            SelectorId = selectorId;
            ThemeId    = themeId;
        }

        public override bool Equals( object obj )
        {
            if ( !( obj is SelectedPersonalisedTheme item ) )
                return false;

            return ThemeId == item.ThemeId && SelectorId == item.SelectorId;
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Scaling the selector hash by 397 before XOR keeps swapped pairs from always
                // colliding; unchecked lets the product wrap instead of throwing.
                return ( SelectorId.GetHashCode() * 397 )
                     ^ ThemeId.GetHashCode();
            }
        }
    }
}
