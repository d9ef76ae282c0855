// Stands in for the Android platform: the Java.IO and Java.Net exceptions the app code uses.
using System;

namespace Java.IO
{
    /// <summary>A path on the host's file system.</summary>
    public partial class File : Java.Lang.Object
    {
        public File(string path)
        {
            Path = path;
        }

        public string Path { get; }

        public string AbsolutePath => System.IO.Path.GetFullPath(Path);
    }

    public partial class IOException : Java.Lang.Exception
    {
        public IOException()
        {
        }

        public IOException(string message) : base(message)
        {
        }
    }
}

namespace Java.Net
{
    public partial class ProtocolException : Java.IO.IOException
    {
        public ProtocolException(string message) : base(message)
        {
        }
    }

    public partial class SocketException : Java.IO.IOException
    {
        public SocketException(string message) : base(message)
        {
        }
    }
}
