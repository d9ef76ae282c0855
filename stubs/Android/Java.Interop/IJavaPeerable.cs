// Stand-in for Java.Interop's IJavaPeerable: a managed object that stands for a Java object.
using System;

namespace Java.Interop
{
    public partial interface IJavaPeerable : IDisposable
    {
    }
}
