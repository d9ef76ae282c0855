// Stands in for the Android platform: the Java.Util types the app code uses.
using System;
using System.Collections;

namespace Java.Util
{
    public partial interface IMap
    {
        ICollection Values();
    }

    public partial class Date : Java.Lang.Object
    {
        public Date(long milliseconds)
        {
            Time = milliseconds;
        }

        /// <summary>Milliseconds since 1 January 1970 UTC.</summary>
        public long Time { get; set; }
    }
}
