namespace Android.Graphics
{
    /// <summary>
    /// Extensions methods for the Bitmap class
    /// </summary>
	public static class BitmapExtensions
    {
        /// <summary>
        /// Gets the aspect ratio.
        /// </summary>
        /// <param name="image">The image.</param>
        /// <returns></returns>
		public static float GetAspectRatio(this Bitmap image)
        {
            // Landscape 1920x1080 gives about 1.78. A zero height yields Infinity or NaN, not an
            // exception.
            return (float)image.Width / (float)image.Height;
        }
    }
}
