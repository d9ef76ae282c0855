// Stands in for the Android platform: the members of Java.Lang.Object the app code uses.
using System;

namespace Java.Lang
{
    public partial class Object
    {
        /// <summary>The runtime class of this object, named after its managed type.</summary>
        public Class Class => Class.FromType(GetType());
    }
}
