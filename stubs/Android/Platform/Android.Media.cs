// Stands in for the Android platform: Android.Media.AudioManager.
using System;

namespace Android.Media
{
    public enum RingerMode
    {
        Silent = 0,
        Vibrate = 1,
        Normal = 2,
    }

    public partial class AudioManager : Java.Lang.Object
    {
        internal static readonly AudioManager Instance = new AudioManager();

        /// <summary>
        /// The mode always starts at Normal and is stored as given; Android reports and sets the
        /// device's real ringer mode.
        /// </summary>
        public RingerMode RingerMode { get; set; } = RingerMode.Normal;
    }
}
