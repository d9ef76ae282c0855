/*
 * Wraps a .NET Action as a Java Runnable; Run does nothing while RunnableAction is null.
 */
using System;
using Java.Lang;

namespace OBDEZA.MobileApps.Components.Android.Helpers
{
    public class ActionRunnable : Java.Lang.Object, IRunnable
    {
        public Action RunnableAction { get; set; }

        public void Run()
        {
            RunnableAction?.Invoke();
        }
    }
}
