using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Views;

namespace OBDEZA.MobileApps.Components.Android.Helpers
{
    public static class BackgroundHighlightHelper
    {
        public static Color RippleColor = Color.White;
        public static Color SecondaryRippleColor = Color.LightGray;
        
        public static Color HighlightColor = Color.Argb(0x32, 0xff, 0xff, 0xff);
        public static Color SecondaryHighlightColor = Color.Argb(0x32, 0xcc, 0xcc, 0xcc);

        public static void SetBackground(View view, Color backgroundColor)
        {
            var background = CreateBackground(backgroundColor);

            // The Background setter was added in API 16; older versions need the deprecated
            // SetBackgroundDrawable.
            if ((int)Build.VERSION.SdkInt >= (int)BuildVersionCodes.JellyBean)
            {
                view.Background = background;
            }
            else
            {
                view.SetBackgroundDrawable(background);
            }
        }

        /// <summary>
        /// Creates a <see cref="Drawable"/> to be used as background of elements with highlighting on click.
        /// </summary>
        /// <param name="backgroundColor">The color of the original background.</param>
        /// <returns>A <see cref="Drawable"/> that can be set as background of an element.</returns>
        private static Drawable CreateBackground(Color backgroundColor)
        {
            // Below API 21 a plain colour is returned, so there is no pressed feedback at all;
            // CreateStateListDrawable is never called from here.
            if ((int)Build.VERSION.SdkInt >= (int)BuildVersionCodes.Lollipop)
            {
                return CreateRippleDrawable(backgroundColor);
            }

            return new ColorDrawable(backgroundColor);
        }

        /// <summary>
        /// <para>
        ///     Creates a <see cref="RippleDrawable"/> to be used as background of elements with highlighting on click.
        /// </para>
        /// <para>
        ///     This drawable is supported on API 21 (Lollipop) and above.
        /// </para>
        /// </summary>
        /// <param name="backgroundColor">The color of the original background.</param>
        /// <returns>A <see cref="RippleDrawable"/> that can be set as background of an element.</returns>
        private static RippleDrawable CreateRippleDrawable(Color backgroundColor)
        {
            // A single empty state set matches every state, so the ripple always uses this one
            // colour.
            var states = new[] {new int[] { }};
            var colors = new[] { (int)GetRippleColor(backgroundColor) };
            var colorStateList = new ColorStateList(states, colors);

            // The colour drawable is the content layer and paints the background; with no mask
            // layer the ripple is clipped to that content, which fills the view's bounds.
            var content = new ColorDrawable(backgroundColor);

            return new RippleDrawable(colorStateList, content, null);
        }

        /// <summary>
        /// Creates a <see cref="StateListDrawable"/> to be used as background of elements with highlighting on click.
        /// </summary>
        /// <param name="backgroundColor">The color of the original background.</param>
        /// <returns>A <see cref="StateListDrawable"/> that can be set as background of an element.</returns>
        private static StateListDrawable CreateStateListDrawable(Color backgroundColor)
        {
            // Drawable for pressed state (highlight color overlayed on the background)
            Drawable[] pressedLayers =
            {
                new ColorDrawable(backgroundColor),
                new ColorDrawable(GetHighlightColor(backgroundColor))
            };
            var pressedDrawable = new LayerDrawable(pressedLayers);

            var drawable = new StateListDrawable();
            drawable.AddState(new[] { global::Android.Resource.Attribute.StatePressed }, pressedDrawable);
            drawable.AddState(new int[] { }, new ColorDrawable(backgroundColor));

            return drawable;
        }

        /// <summary>
        /// Returns a color that can be used as the color of a highlighting ripple effect for the given background color.
        /// </summary>
        /// <param name="backgroundColor">The color of the original background of the element</param>
        /// <returns>The color of the ripple effect</returns>
        private static Color GetRippleColor(Color backgroundColor)
        {
            // A white background gets a light-grey ripple, because a white ripple would be
            // invisible on it.
            if (backgroundColor.Equals(RippleColor))
            {
                return SecondaryRippleColor;
            }

            return RippleColor;
        }

        /// <summary>
        /// Returns a color that can be used as a highlight overlay for backgrounds.
        /// </summary>
        /// <param name="backgroundColor">The color of the original background of the element</param>
        /// <returns>The color of the highlight overlay</returns>
        private static Color GetHighlightColor(Color backgroundColor)
        {
            // Both branches compare against RippleColor, and the fallback returns RippleColor, not
            // HighlightColor.
            if (backgroundColor.Equals(RippleColor))
            {
                return SecondaryHighlightColor;
            }

            return RippleColor;
        }
    }
}
