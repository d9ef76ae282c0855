/*
 * Turns calls on the Java listener interface into ordinary .NET EventHandler invocations.
 * IDidomiEventListenerImplementor is a Java.Lang.Object registered under its own Java class name
 * and implements IDidomiEventListener, so the Java side can call its sixteen callback methods.
 * Each callback reads its matching public handler field and, if anything is subscribed, wraps the
 * incoming Java event in its own EventArgs class and raises it with the sender captured at
 * construction. __IsEmpty checks all sixteen handler fields at once, which lets a caller tell
 * whether the implementor still has any subscriber.
 */
using System;
using Android.Runtime;

using AlraRen.Didomi.Android.Events;

namespace AlraRen.Didomi.Android.Functionalinterfaces
{
    /// <summary>
    /// Every EventArgs class below has the same shape: it keeps the one Java event object its
    /// callback received, exactly as passed and without a null check.
    /// </summary>
    public class ConsentChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Set once by the constructor; a null event is stored unchanged.
        /// </summary>
        AlraRen.Didomi.Android.Events.ConsentChangedEvent p0;

        public ConsentChangedEventArgs(AlraRen.Didomi.Android.Events.ConsentChangedEvent p0)
        {
            this.p0 = p0;
        }
    }

    /// <summary>
    /// Built by the Error callback; the ErrorEvent it keeps exposes the Java message through its
    /// ErrorMessage property.
    /// </summary>
    public class ErrorEventArgs : EventArgs
    {
        AlraRen.Didomi.Android.Events.ErrorEvent p0;

        public ErrorEventArgs(AlraRen.Didomi.Android.Events.ErrorEvent p0)
        {
            this.p0 = p0;
        }
    }

    public class HideNoticeEventArgs : EventArgs
    {
        AlraRen.Didomi.Android.Events.HideNoticeEvent p0;

        public HideNoticeEventArgs(AlraRen.Didomi.Android.Events.HideNoticeEvent p0)
        {
            this.p0 = p0;
        }
    }

    public class NoticeClickAgreeEventArgs : EventArgs
    {
        AlraRen.Didomi.Android.Events.NoticeClickAgreeEvent p0;

        public NoticeClickAgreeEventArgs(AlraRen.Didomi.Android.Events.NoticeClickAgreeEvent p0)
        {
            this.p0 = p0;
        }
    }

    public class NoticeClickMoreInfoEventArgs : EventArgs
    {
        AlraRen.Didomi.Android.Events.NoticeClickMoreInfoEvent p0;

        public NoticeClickMoreInfoEventArgs(AlraRen.Didomi.Android.Events.NoticeClickMoreInfoEvent p0)
        {
            this.p0 = p0;
        }
    }

    public class PreferencesClickAgreeToAllEventArgs : EventArgs
    {
        AlraRen.Didomi.Android.Events.PreferencesClickAgreeToAllEvent p0;

        public PreferencesClickAgreeToAllEventArgs(AlraRen.Didomi.Android.Events.PreferencesClickAgreeToAllEvent p0)
        {
            this.p0 = p0;
        }
    }

    public class PreferencesClickDisagreeToAllEventArgs : EventArgs
    {
        AlraRen.Didomi.Android.Events.PreferencesClickDisagreeToAllEvent p0;

        public PreferencesClickDisagreeToAllEventArgs(AlraRen.Didomi.Android.Events.PreferencesClickDisagreeToAllEvent p0)
        {
            this.p0 = p0;
        }
    }

    /// <summary>
    /// Like the other classes here, a new instance is allocated for each callback, so subscribers
    /// never share arguments across separate calls.
    /// </summary>
    public class PreferencesClickPurposeAgreeEventArgs : EventArgs
    {
        AlraRen.Didomi.Android.Events.PreferencesClickPurposeAgreeEvent p0;

        public PreferencesClickPurposeAgreeEventArgs(AlraRen.Didomi.Android.Events.PreferencesClickPurposeAgreeEvent p0)
        {
            this.p0 = p0;
        }
    }

    public class PreferencesClickPurposeDisagreeEventArgs : EventArgs
    {
        AlraRen.Didomi.Android.Events.PreferencesClickPurposeDisagreeEvent p0;

        public PreferencesClickPurposeDisagreeEventArgs(AlraRen.Didomi.Android.Events.PreferencesClickPurposeDisagreeEvent p0)
        {
            this.p0 = p0;
        }
    }

    public class PreferencesClickSaveChoicesEventArgs : EventArgs
    {
        AlraRen.Didomi.Android.Events.PreferencesClickSaveChoicesEvent p0;

        public PreferencesClickSaveChoicesEventArgs(AlraRen.Didomi.Android.Events.PreferencesClickSaveChoicesEvent p0)
        {
            this.p0 = p0;
        }
    }

    public class PreferencesClickVendorAgreeEventArgs : EventArgs
    {
        AlraRen.Didomi.Android.Events.PreferencesClickVendorAgreeEvent p0;

        public PreferencesClickVendorAgreeEventArgs(AlraRen.Didomi.Android.Events.PreferencesClickVendorAgreeEvent p0)
        {
            this.p0 = p0;
        }
    }

    public class PreferencesClickVendorDisagreeEventArgs : EventArgs
    {
        AlraRen.Didomi.Android.Events.PreferencesClickVendorDisagreeEvent p0;

        public PreferencesClickVendorDisagreeEventArgs(AlraRen.Didomi.Android.Events.PreferencesClickVendorDisagreeEvent p0)
        {
            this.p0 = p0;
        }
    }

    public class PreferencesClickVendorSaveChoicesEventArgs : EventArgs
    {
        AlraRen.Didomi.Android.Events.PreferencesClickVendorSaveChoicesEvent p0;

        public PreferencesClickVendorSaveChoicesEventArgs(AlraRen.Didomi.Android.Events.PreferencesClickVendorSaveChoicesEvent p0)
        {
            this.p0 = p0;
        }
    }

    public class PreferencesClickViewVendorsEventArgs : EventArgs
    {
        AlraRen.Didomi.Android.Events.PreferencesClickViewVendorsEvent p0;

        public PreferencesClickViewVendorsEventArgs(AlraRen.Didomi.Android.Events.PreferencesClickViewVendorsEvent p0)
        {
            this.p0 = p0;
        }
    }

    /// <summary>
    /// Built by the Ready callback, following the same pattern as the classes above.
    /// </summary>
    public class ReadyEventArgs : EventArgs
    {
        AlraRen.Didomi.Android.Events.ReadyEvent p0;

        public ReadyEventArgs(AlraRen.Didomi.Android.Events.ReadyEvent p0)
        {
            this.p0 = p0;
        }
    }

    public class ShowNoticeEventArgs : EventArgs
    {
        AlraRen.Didomi.Android.Events.ShowNoticeEvent p0;

        public ShowNoticeEventArgs(AlraRen.Didomi.Android.Events.ShowNoticeEvent p0)
        {
            this.p0 = p0;
        }
    }

    /// <summary>
    /// The registered name is the Java class instantiated in the constructor below, so the Java
    /// object and this managed instance act as one peer pair; the class is sealed, so its callback
    /// set is fixed.
    /// </summary>
    [global::Android.Runtime.Register("mono/io/didomi/sdk/functionalinterfaces/DidomiEventListenerImplementor")]
    internal sealed class IDidomiEventListenerImplementor : global::Java.Lang.Object, IDidomiEventListener
    {
        /// <summary>
        /// Passed unchanged as the sender of every handler call, so subscribers see the object
        /// given to the constructor rather than this implementor.
        /// </summary>
        object sender;

        /// <summary>
        /// The base call creates the Java object through its no-argument constructor and takes over
        /// its local reference; FinishCreateInstance needs Handle, so it runs in the body after the
        /// base constructor has set it.
        /// </summary>
        public IDidomiEventListenerImplementor(object sender)
            : base(global::Android.Runtime.JNIEnv.StartCreateInstance("mono/io/didomi/sdk/functionalinterfaces/DidomiEventListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
        {
            global::Android.Runtime.JNIEnv.FinishCreateInstance(Handle, "()V");
            this.sender = sender;
        }

        /// <summary>
        /// A public field rather than a C# event, so subscribers combine delegates with += on the
        /// field directly, and a multicast delegate invokes each subscriber in order.
        /// </summary>
        public System.EventHandler<ConsentChangedEventArgs> ConsentChangedHandler;

        public void ConsentChanged(AlraRen.Didomi.Android.Events.ConsentChangedEvent p0)
        {
            // Copying the field to __h first means a handler removed by another thread between the
            // null check and the call cannot cause a NullReferenceException; the snapshot is
            // invoked instead.
            var __h = ConsentChangedHandler;
            // With no subscriber the callback just returns, and no ConsentChangedEventArgs is
            // allocated.
            if (__h != null)
            {
                // Example: if two handlers were added with +=, both receive this same
                // ConsentChangedEventArgs instance, in the order they were added.
                __h(sender, new ConsentChangedEventArgs(p0));
            }
        }

        /// <summary>
        /// Each handler field and callback below repeats the ConsentChanged pattern with its own
        /// EventArgs type.
        /// </summary>
        public System.EventHandler<ErrorEventArgs> ErrorHandler;

        public void Error(AlraRen.Didomi.Android.Events.ErrorEvent p0)
        {
            // If no ErrorHandler is set, the Java error event is dropped here without being logged
            // or rethrown.
            var __h = ErrorHandler;
            if (__h != null)
            {
                // An exception thrown by a subscriber is not caught here; it propagates out of
                // Error to whoever called it.
                __h(sender, new ErrorEventArgs(p0));
            }
        }

        public System.EventHandler<HideNoticeEventArgs> HideNoticeHandler;

        public void HideNotice(AlraRen.Didomi.Android.Events.HideNoticeEvent p0)
        {
            var __h = HideNoticeHandler;
            if (__h != null)
            {
                __h(sender, new HideNoticeEventArgs(p0));
            }
        }

        /// <summary>
        /// The NoticeClickAgree field and callback follow the same snapshot and null-check rule as
        /// the callbacks above.
        /// </summary>
        public System.EventHandler<NoticeClickAgreeEventArgs> NoticeClickAgreeHandler;

        public void NoticeClickAgree(AlraRen.Didomi.Android.Events.NoticeClickAgreeEvent p0)
        {
            var __h = NoticeClickAgreeHandler;
            if (__h != null)
            {
                __h(sender, new NoticeClickAgreeEventArgs(p0));
            }
        }

        public System.EventHandler<NoticeClickMoreInfoEventArgs> NoticeClickMoreInfoHandler;

        public void NoticeClickMoreInfo(AlraRen.Didomi.Android.Events.NoticeClickMoreInfoEvent p0)
        {
            var __h = NoticeClickMoreInfoHandler;
            if (__h != null)
            {
                __h(sender, new NoticeClickMoreInfoEventArgs(p0));
            }
        }

        public System.EventHandler<PreferencesClickAgreeToAllEventArgs> PreferencesClickAgreeToAllHandler;

        public void PreferencesClickAgreeToAll(AlraRen.Didomi.Android.Events.PreferencesClickAgreeToAllEvent p0)
        {
            // A handler attached after this line reads the field is not called for the current
            // event; it is only called for later ones.
            var __h = PreferencesClickAgreeToAllHandler;
            if (__h != null)
            {
                __h(sender, new PreferencesClickAgreeToAllEventArgs(p0));
            }
        }

        public System.EventHandler<PreferencesClickDisagreeToAllEventArgs> PreferencesClickDisagreeToAllHandler;

        public void PreferencesClickDisagreeToAll(AlraRen.Didomi.Android.Events.PreferencesClickDisagreeToAllEvent p0)
        {
            var __h = PreferencesClickDisagreeToAllHandler;
            if (__h != null)
            {
                __h(sender, new PreferencesClickDisagreeToAllEventArgs(p0));
            }
        }

        public System.EventHandler<PreferencesClickPurposeAgreeEventArgs> PreferencesClickPurposeAgreeHandler;

        public void PreferencesClickPurposeAgree(AlraRen.Didomi.Android.Events.PreferencesClickPurposeAgreeEvent p0)
        {
            // As in every callback, a null p0 is still wrapped and passed to subscribers, so
            // handlers must allow for a null event.
            var __h = PreferencesClickPurposeAgreeHandler;
            if (__h != null)
            {
                __h(sender, new PreferencesClickPurposeAgreeEventArgs(p0));
            }
        }

        public System.EventHandler<PreferencesClickPurposeDisagreeEventArgs> PreferencesClickPurposeDisagreeHandler;

        public void PreferencesClickPurposeDisagree(AlraRen.Didomi.Android.Events.PreferencesClickPurposeDisagreeEvent p0)
        {
            var __h = PreferencesClickPurposeDisagreeHandler;
            if (__h != null)
            {
                __h(sender, new PreferencesClickPurposeDisagreeEventArgs(p0));
            }
        }

        public System.EventHandler<PreferencesClickSaveChoicesEventArgs> PreferencesClickSaveChoicesHandler;

        public void PreferencesClickSaveChoices(AlraRen.Didomi.Android.Events.PreferencesClickSaveChoicesEvent p0)
        {
            var __h = PreferencesClickSaveChoicesHandler;
            if (__h != null)
            {
                __h(sender, new PreferencesClickSaveChoicesEventArgs(p0));
            }
        }

        public System.EventHandler<PreferencesClickVendorAgreeEventArgs> PreferencesClickVendorAgreeHandler;

        public void PreferencesClickVendorAgree(AlraRen.Didomi.Android.Events.PreferencesClickVendorAgreeEvent p0)
        {
            // Subscribers that are run here run on whatever thread the Java side uses to call
            // PreferencesClickVendorAgree; nothing here switches threads.
            var __h = PreferencesClickVendorAgreeHandler;
            if (__h != null)
            {
                __h(sender, new PreferencesClickVendorAgreeEventArgs(p0));
            }
        }

        public System.EventHandler<PreferencesClickVendorDisagreeEventArgs> PreferencesClickVendorDisagreeHandler;

        public void PreferencesClickVendorDisagree(AlraRen.Didomi.Android.Events.PreferencesClickVendorDisagreeEvent p0)
        {
            var __h = PreferencesClickVendorDisagreeHandler;
            if (__h != null)
            {
                __h(sender, new PreferencesClickVendorDisagreeEventArgs(p0));
            }
        }

        public System.EventHandler<PreferencesClickVendorSaveChoicesEventArgs> PreferencesClickVendorSaveChoicesHandler;

        public void PreferencesClickVendorSaveChoices(AlraRen.Didomi.Android.Events.PreferencesClickVendorSaveChoicesEvent p0)
        {
            // The same snapshot rule applies: removing this handler while it runs does not stop
            // the current invocation.
            var __h = PreferencesClickVendorSaveChoicesHandler;
            if (__h != null)
            {
                __h(sender, new PreferencesClickVendorSaveChoicesEventArgs(p0));
            }
        }

        public System.EventHandler<PreferencesClickViewVendorsEventArgs> PreferencesClickViewVendorsHandler;

        public void PreferencesClickViewVendors(AlraRen.Didomi.Android.Events.PreferencesClickViewVendorsEvent p0)
        {
            var __h = PreferencesClickViewVendorsHandler;
            if (__h != null)
            {
                __h(sender, new PreferencesClickViewVendorsEventArgs(p0));
            }
        }

        public System.EventHandler<ReadyEventArgs> ReadyHandler;

        public void Ready(AlraRen.Didomi.Android.Events.ReadyEvent p0)
        {
            // Ready follows the same pattern, so a missing ReadyHandler silently drops that event.
            var __h = ReadyHandler;
            if (__h != null)
            {
                __h(sender, new ReadyEventArgs(p0));
            }
        }

        public System.EventHandler<ShowNoticeEventArgs> ShowNoticeHandler;

        public void ShowNotice(AlraRen.Didomi.Android.Events.ShowNoticeEvent p0)
        {
            // ShowNotice is the last of the sixteen callbacks, and its field is also checked by
            // __IsEmpty below.
            var __h = ShowNoticeHandler;
            if (__h != null)
            {
                __h(sender, new ShowNoticeEventArgs(p0));
            }
        }

        /// <summary>
        /// Returns true only when all sixteen handler fields are null; a single subscriber on any
        /// callback, for example ReadyHandler, makes it false. A null value throws a
        /// NullReferenceException on the first field read.
        /// </summary>
        internal static bool __IsEmpty(IDidomiEventListenerImplementor value)
        {
            // Because && stops at the first non-null field, a new callback's handler field must be
            // added here too; otherwise __IsEmpty would report empty while that handler is still
            // subscribed.
            return (value.ConsentChangedHandler == null && value.ErrorHandler == null && value.HideNoticeHandler == null && value.NoticeClickAgreeHandler == null && value.NoticeClickMoreInfoHandler == null && value.PreferencesClickAgreeToAllHandler == null && value.PreferencesClickDisagreeToAllHandler == null && value.PreferencesClickPurposeAgreeHandler == null && value.PreferencesClickPurposeDisagreeHandler == null && value.PreferencesClickSaveChoicesHandler == null && value.PreferencesClickVendorAgreeHandler == null && value.PreferencesClickVendorDisagreeHandler == null && value.PreferencesClickVendorSaveChoicesHandler == null && value.PreferencesClickViewVendorsHandler == null && value.ReadyHandler == null && value.ShowNoticeHandler == null);
        }
    }
}
