// Stand-in for Mono.Android's Java.Interop.TypeManager (the registry of Java-to-managed type
// lookups that binding assemblies fill), EventHelper (the managed events over Java listeners) and
// the JavaTypeParameters attribute.
using System;
using System.Collections.Generic;

namespace Java.Interop
{
    public static partial class TypeManager
    {
        /// <summary>
        /// Mono.Android rejects package and lookup arrays of unequal length before registering
        /// anything; this stub does not, so a shorter lookups array throws IndexOutOfRangeException
        /// after the earlier packages are registered, and extra lookups are ignored.
        /// </summary>
        static readonly Dictionary<string, List<Converter<string, Type>>> packageLookups =
            new Dictionary<string, List<Converter<string, Type>>>();

        public static void RegisterPackages(string[] packages, Converter<string, Type>[] lookups)
        {
            lock (packageLookups) {
                for (int i = 0; i < packages.Length; i++) {
                    if (!packageLookups.TryGetValue(packages[i], out var list))
                        packageLookups.Add(packages[i], list = new List<Converter<string, Type>>());
                    list.Add(lookups[i]);
                }
            }
        }

        /// <summary>Finds "javaType:ManagedName" in the table and gives the managed name, or null.</summary>
        public static string LookupTypeMapping(string[] mappings, string javaType)
        {
            string prefix = javaType + ":";
            foreach (var mapping in mappings) {
                if (mapping.StartsWith(prefix, StringComparison.Ordinal))
                    return mapping.Substring(prefix.Length);
            }
            return null;
        }
    }

    public static partial class EventHelper
    {
        public static void AddEventHandler<TInterface, TImplementor>(ref WeakReference implementor,
            Func<TImplementor> creator, Action<TInterface> setListener, Action<TImplementor> add)
            where TImplementor : Java.Lang.Object, TInterface
        {
            TImplementor impl = null;
            if (implementor == null || (impl = implementor.Target as TImplementor) == null) {
                impl = creator();
                implementor = new WeakReference(impl, true);
                setListener(impl);
            }
            add(impl);
        }

        public static void RemoveEventHandler<TInterface, TImplementor>(ref WeakReference implementor,
            Func<TImplementor, bool> empty, Action<TInterface> unsetListener, Action<TImplementor> remove)
            where TImplementor : Java.Lang.Object, TInterface
        {
            TImplementor impl = null;
            if (implementor == null || (impl = implementor.Target as TImplementor) == null)
                return;
            remove(impl);
            if (empty(impl)) {
                unsetListener(impl);
                impl.Dispose();
                implementor = null;
            }
        }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method, AllowMultiple = false)]
    public sealed partial class JavaTypeParametersAttribute : Attribute
    {
        public JavaTypeParametersAttribute(string[] typeParameters)
        {
            TypeParameters = typeParameters;
        }

        public string[] TypeParameters { get; }
    }
}
