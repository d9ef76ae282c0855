// Stands in for the Android platform: the Java.Lang types the app code uses.
using System;

namespace Java.Lang
{
    public partial interface ICharSequence
    {
        int Length();
    }

    public partial interface IRunnable
    {
        void Run();
    }

    public sealed partial class String : Object, ICharSequence
    {
        private readonly string _value;

        public String(string value)
        {
            _value = value ?? string.Empty;
        }

        public int Length() => _value.Length;

        public override string ToString() => _value;
    }

    /// <summary>A Java class known by name; there is no Java runtime to look classes up in.</summary>
    public sealed partial class Class : Object
    {
        private Class(string name)
        {
            Name = name;
        }

        public string Name { get; }

        private Type _type;

        /// <summary>
        /// Name is the managed type's FullName here, not the Java class name Mono.Android's lookup
        /// would give.
        /// </summary>
        public static Class FromType(Type type) => new Class(type.FullName) { _type = type };

        public bool IsInstance(Object obj) => obj != null && _type != null && _type.IsInstanceOfType(obj);

        /// <summary>No Java class can be loaded here, so every name is unknown.</summary>
        public static Class ForName(string className) => throw new ClassNotFoundException(className);

        /// <summary>
        /// Both member lookups always throw here, even for a member the class declares, where Java
        /// would return it.
        /// </summary>
        public Reflect.Method GetMethod(string name, params Class[] parameterTypes) => throw new NoSuchMethodException(name);

        public Reflect.Field GetDeclaredField(string name) => throw new NoSuchFieldException(name);
    }

    public partial class Throwable : System.Exception
    {
        public Throwable()
        {
        }

        public Throwable(string message) : base(message)
        {
        }
    }

    public partial class Exception : Throwable
    {
        public Exception()
        {
        }

        public Exception(string message) : base(message)
        {
        }
    }

    public partial class RuntimeException : Exception
    {
        public RuntimeException()
        {
        }

        public RuntimeException(string message) : base(message)
        {
        }
    }

    public partial class ClassNotFoundException : Exception
    {
        public ClassNotFoundException(string message) : base(message)
        {
        }
    }

    public partial class NoSuchMethodException : Exception
    {
        public NoSuchMethodException(string message) : base(message)
        {
        }
    }

    public partial class NoSuchFieldException : Exception
    {
        public NoSuchFieldException(string message) : base(message)
        {
        }
    }
}

namespace Java.Lang.Reflect
{
    public partial class Method : Java.Lang.Object
    {
        /// <summary>
        /// Invoke calls nothing in this stub and always gives null.
        /// </summary>
        public Java.Lang.Object Invoke(Java.Lang.Object receiver, params Java.Lang.Object[] args) => null;
    }

    public partial class Field : Java.Lang.Object
    {
        public bool Accessible { get; set; }

        /// <summary>
        /// Get always gives null and GetBoolean false, and Accessible is only stored, so no field
        /// is ever read.
        /// </summary>
        public Java.Lang.Object Get(Java.Lang.Object obj) => null;

        public bool GetBoolean(Java.Lang.Object obj) => false;
    }
}

namespace Java.Lang
{
    public partial class IndexOutOfBoundsException : RuntimeException
    {
        public IndexOutOfBoundsException(string message) : base(message)
        {
        }
    }

    public partial class IllegalStateException : RuntimeException
    {
        public IllegalStateException(string message) : base(message)
        {
        }
    }
}
