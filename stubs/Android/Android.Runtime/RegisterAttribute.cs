// Stand-in for Mono.Android's Android.Runtime attributes on bindings: Register (the Java name of a
// type or member) and IntDef (the Java constants an int parameter takes).
using System;

namespace Android.Runtime
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
    public sealed partial class RegisterAttribute : Attribute
    {
        public RegisterAttribute(string name)
        {
            Name = name;
        }

        public RegisterAttribute(string name, string signature, string connector)
            : this(name)
        {
            Signature = signature;
            Connector = connector;
        }

        public string Name { get; }
        public string Signature { get; set; }
        public string Connector { get; set; }
        public bool DoNotGenerateAcw { get; set; }
    }

    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue | AttributeTargets.Property, AllowMultiple = true)]
    public sealed partial class IntDefAttribute : Attribute
    {
        public string Manifest { get; set; }
        public bool Flag { get; set; }
        public string[] Fields { get; set; }
        public string Type { get; set; }
    }
}
