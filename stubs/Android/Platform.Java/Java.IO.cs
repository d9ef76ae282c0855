// Stands in for the Android platform: the Java.IO and Java.Net exceptions the app code uses.
using System;

namespace Java.IO
{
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
