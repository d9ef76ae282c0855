/*
 * Holds a typeface and a text size, set only through the constructor, and is applied to text views
 * such as those in the version update dialog.
 */
using Android.Graphics;

namespace OBDEZA.MobileApps.Components.Android.Models
{
    public class AndroidFont
    {
        public AndroidFont(Typeface typeface, float size)
        {
            Typeface = typeface;
            Size = size;
        }

        public Typeface Typeface { private set; get; }

        public float Size { private set; get; }
    }
}
