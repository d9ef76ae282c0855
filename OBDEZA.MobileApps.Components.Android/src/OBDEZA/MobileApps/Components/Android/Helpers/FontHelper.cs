/*
 * Maps a font description to an Android Typeface, loading custom fonts from "<name>.ttf" in the
 * app assets and caching them in a static dictionary. The two system font names map to built-in
 * typefaces and are not cached. A load that fails is logged and falls back to the default
 * typeface.
 */
using System.Collections.Generic;
using Android.App;
using Android.Graphics;
using OBDEZA.MobileApps.Utilities.Diagnostics;
using OBDEZA.MobileApps.Utilities.Models;

namespace OBDEZA.MobileApps.Components.Android.Helpers
{
    public static class FontHelper
    {
        /// <summary>
        /// Keyed by name plus size, so "Roboto" at 12 is stored as "Roboto12"; each size loads and
        /// caches its own copy of the same typeface.
        /// </summary>
        private static readonly Dictionary<string, Typeface> _fontDictionary = new Dictionary<string, Typeface>();

        public static Typeface GetPlatformFont(Font font)
        {
            if (_fontDictionary.ContainsKey(font.Name + font.Size))
            {
                return _fontDictionary[font.Name + font.Size];
            }

            if (font.Name == Font.BoldSystemFont)
            {
                return Typeface.DefaultBold;
            }

            if (string.IsNullOrEmpty(font.Name) || font.Name == Font.SystemFont)
            {
                return Typeface.Default;
            }

            try
            {
                var typeface = Typeface.CreateFromAsset(Application.Context.Assets, font.Name + ".ttf");
                // Only successful loads are cached, so a missing asset is retried and logged again
                // on every call.
                _fontDictionary[font.Name + font.Size] = typeface;
                return typeface;
            }
            catch (Java.Lang.RuntimeException ex)
            {
                Logger.Error(ex, "Error in resolving Font");
                return Typeface.Default;
            }
        }
    }
}
