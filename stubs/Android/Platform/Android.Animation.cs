// Stands in for the Android platform: Android.Animation (an animator jumps to its end value).
using System;
using Android.Views;

namespace Android.Animation
{
    public partial class Animator : Java.Lang.Object
    {
        public virtual bool IsRunning => false;

        /// <summary>
        /// The duration is ignored, and IsRunning is always false.
        /// </summary>
        public virtual Animator SetDuration(long duration) => this;

        public virtual void Start()
        {
        }
    }

    public partial class ValueAnimator : Animator
    {
    }

    /// <summary>Sets the named view property to the last value when started.</summary>
    public sealed partial class ObjectAnimator : ValueAnimator
    {
        private Java.Lang.Object _target;
        private string _propertyName;
        private float[] _values;

        public static ObjectAnimator OfFloat(Java.Lang.Object target, string propertyName, params float[] values)
            => new ObjectAnimator { _target = target, _propertyName = propertyName, _values = values };

        public override void Start()
        {
            if (!(_target is View view) || _values.Length == 0)
                return;
            var value = _values[_values.Length - 1];
            // Only these five names take effect; Android would also set other properties, such as
            // rotation, that this switch skips.
            switch (_propertyName)
            {
                case "translationX":
                    view.TranslationX = value;
                    break;
                case "translationY":
                    view.TranslationY = value;
                    break;
                case "alpha":
                    view.Alpha = value;
                    break;
                case "scaleX":
                    view.ScaleX = value;
                    break;
                case "scaleY":
                    view.ScaleY = value;
                    break;
            }
        }
    }

    public partial class StateListAnimator : Java.Lang.Object
    {
    }
}
