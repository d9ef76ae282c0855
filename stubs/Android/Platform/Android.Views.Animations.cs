// Stands in for the Android platform: Android.Views.Animations (an animation runs to its end at once).
using System;

namespace Android.Views.Animations
{
    public partial class Animation : Java.Lang.Object
    {
        public long Duration { get; set; }

        public virtual void Initialize(int width, int height, int parentWidth, int parentHeight)
        {
        }

        public virtual bool WillChangeBounds() => true;

        protected virtual void ApplyTransformation(float interpolatedTime, Transformation t)
        {
        }

        /// <summary>Applies the final frame, as the platform does when the animation ends.</summary>
        internal void RunToEnd(View view)
        {
            var parent = view.Parent as View;
            Initialize(view.Width, view.Height, parent?.Width ?? 0, parent?.Height ?? 0);
            ApplyTransformation(1f, new Transformation());
        }
    }

    public partial class Transformation : Java.Lang.Object
    {
    }
}
