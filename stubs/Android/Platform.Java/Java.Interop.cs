// Stands in for the Android platform: the Java.Interop attributes the app code uses.
using System;

namespace Java.Interop
{
    /// <summary>Marks a method as exported to Java under the given name.</summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor, AllowMultiple = false)]
    public sealed partial class ExportAttribute : Attribute
    {
        public ExportAttribute()
        {
        }

        public ExportAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }
}
