/*
 * Binds the Java DidomiCallable interface, whose type parameter E extends java.lang.Exception, to
 * C#.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AlraRen.Didomi.Android.Functionalinterfaces
{
    [Register("io/didomi/sdk/functionalinterfaces/DidomiCallable", "", "AlraRen.Didomi.Android.Functionalinterfaces.IDidomiCallableInvoker"), JavaTypeParameters(new string[] { "E extends java.lang.Exception" })]
    public interface IDidomiCallable : IJavaObject
    {
        // The Java method call()V appears in C# under the name OnReady and takes no arguments.
        [Register("call", "()V", "GetOnReadyHandler:AlraRen.Didomi.Android.Functionalinterfaces.IDidomiCallableInvoker, AlraRen.Didomi.Android")]
        void OnReady();
    }
}
