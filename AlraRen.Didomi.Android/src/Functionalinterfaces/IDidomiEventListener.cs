/*
 * Binds the Java DidomiEventListener interface so that C# code can receive the SDK's events. Every
 * member is a void callback that takes exactly one object from the io.didomi.sdk.events package.
 * Each Register attribute pairs the Java method name and JNI signature with a handler on
 * IDidomiEventListenerInvoker. This is a plain C# interface, so an implementing class must supply
 * all sixteen callbacks, including the ones it ignores.
 */
using Android.Runtime;
using AlraRen.Didomi.Android.Events;

namespace AlraRen.Didomi.Android.Functionalinterfaces
{
    /// <summary>
    /// The invoker named here wraps a Java listener object when that object reaches managed code as
    /// this interface.
    /// </summary>
    [Register("io/didomi/sdk/functionalinterfaces/DidomiEventListener", "", "AlraRen.Didomi.Android.Functionalinterfaces.IDidomiEventListenerInvoker")]
    public interface IDidomiEventListener : IJavaObject
    {
        /// <summary>
        /// The signature (Lio/didomi/sdk/events/ConsentChangedEvent;)V means one object argument
        /// and no return value; the parameter name p0 has no meaning of its own.
        /// </summary>
        [Register("consentChanged", "(Lio/didomi/sdk/events/ConsentChangedEvent;)V", "GetConsentChanged_Lio_didomi_sdk_events_ConsentChangedEvent_Handler:AlraRen.Didomi.Android.Functionalinterfaces.IDidomiEventListenerInvoker, AlraRen.Didomi.Android")]
        void ConsentChanged(ConsentChangedEvent p0);

        /// <summary>
        /// Error receives an ErrorEvent and, like every callback here, returns void, so no result
        /// flows back to the Java caller through the return value.
        /// </summary>
        [Register("error", "(Lio/didomi/sdk/events/ErrorEvent;)V", "GetError_Lio_didomi_sdk_events_ErrorEvent_Handler:AlraRen.Didomi.Android.Functionalinterfaces.IDidomiEventListenerInvoker, AlraRen.Didomi.Android")]
        void Error(ErrorEvent p0);

        /// <summary>
        /// HideNotice pairs with ShowNotice at the end of the interface, and each takes its own
        /// event type.
        /// </summary>
        [Register("hideNotice", "(Lio/didomi/sdk/events/HideNoticeEvent;)V", "GetHideNotice_Lio_didomi_sdk_events_HideNoticeEvent_Handler:AlraRen.Didomi.Android.Functionalinterfaces.IDidomiEventListenerInvoker, AlraRen.Didomi.Android")]
        void HideNotice(HideNoticeEvent p0);

        /// <summary>
        /// NoticeClickAgree and NoticeClickMoreInfo have the same shape and differ only in their
        /// event type.
        /// </summary>
        [Register("noticeClickAgree", "(Lio/didomi/sdk/events/NoticeClickAgreeEvent;)V", "GetNoticeClickAgree_Lio_didomi_sdk_events_NoticeClickAgreeEvent_Handler:AlraRen.Didomi.Android.Functionalinterfaces.IDidomiEventListenerInvoker, AlraRen.Didomi.Android")]
        void NoticeClickAgree(NoticeClickAgreeEvent p0);

        [Register("noticeClickMoreInfo", "(Lio/didomi/sdk/events/NoticeClickMoreInfoEvent;)V", "GetNoticeClickMoreInfo_Lio_didomi_sdk_events_NoticeClickMoreInfoEvent_Handler:AlraRen.Didomi.Android.Functionalinterfaces.IDidomiEventListenerInvoker, AlraRen.Didomi.Android")]
        void NoticeClickMoreInfo(NoticeClickMoreInfoEvent p0);

        /// <summary>
        /// The preferences callbacks follow one pattern: the Java name preferencesClickX maps to
        /// the C# name PreferencesClickX and takes a PreferencesClickXEvent. The handler name on
        /// the invoker combines the method name with the mangled JNI parameter type.
        /// </summary>
        [Register("preferencesClickAgreeToAll", "(Lio/didomi/sdk/events/PreferencesClickAgreeToAllEvent;)V", "GetPreferencesClickAgreeToAll_Lio_didomi_sdk_events_PreferencesClickAgreeToAllEvent_Handler:AlraRen.Didomi.Android.Functionalinterfaces.IDidomiEventListenerInvoker, AlraRen.Didomi.Android")]
        void PreferencesClickAgreeToAll(PreferencesClickAgreeToAllEvent p0);

        [Register("preferencesClickDisagreeToAll", "(Lio/didomi/sdk/events/PreferencesClickDisagreeToAllEvent;)V", "GetPreferencesClickDisagreeToAll_Lio_didomi_sdk_events_PreferencesClickDisagreeToAllEvent_Handler:AlraRen.Didomi.Android.Functionalinterfaces.IDidomiEventListenerInvoker, AlraRen.Didomi.Android")]
        void PreferencesClickDisagreeToAll(PreferencesClickDisagreeToAllEvent p0);

        /// <summary>
        /// PreferencesClickPurposeAgree and PreferencesClickPurposeDisagree form a purpose-level
        /// pair, each with its own event class.
        /// </summary>
        [Register("preferencesClickPurposeAgree", "(Lio/didomi/sdk/events/PreferencesClickPurposeAgreeEvent;)V", "GetPreferencesClickPurposeAgree_Lio_didomi_sdk_events_PreferencesClickPurposeAgreeEvent_Handler:AlraRen.Didomi.Android.Functionalinterfaces.IDidomiEventListenerInvoker, AlraRen.Didomi.Android")]
        void PreferencesClickPurposeAgree(PreferencesClickPurposeAgreeEvent p0);

        [Register("preferencesClickPurposeDisagree", "(Lio/didomi/sdk/events/PreferencesClickPurposeDisagreeEvent;)V", "GetPreferencesClickPurposeDisagree_Lio_didomi_sdk_events_PreferencesClickPurposeDisagreeEvent_Handler:AlraRen.Didomi.Android.Functionalinterfaces.IDidomiEventListenerInvoker, AlraRen.Didomi.Android")]
        void PreferencesClickPurposeDisagree(PreferencesClickPurposeDisagreeEvent p0);

        /// <summary>
        /// PreferencesClickSaveChoices is a separate callback from
        /// PreferencesClickVendorSaveChoices further down, and each receives its own event type.
        /// </summary>
        [Register("preferencesClickSaveChoices", "(Lio/didomi/sdk/events/PreferencesClickSaveChoicesEvent;)V", "GetPreferencesClickSaveChoices_Lio_didomi_sdk_events_PreferencesClickSaveChoicesEvent_Handler:AlraRen.Didomi.Android.Functionalinterfaces.IDidomiEventListenerInvoker, AlraRen.Didomi.Android")]
        void PreferencesClickSaveChoices(PreferencesClickSaveChoicesEvent p0);

        /// <summary>
        /// PreferencesClickVendorAgree, PreferencesClickVendorDisagree and
        /// PreferencesClickVendorSaveChoices form the vendor-level group of preference callbacks.
        /// </summary>
        [Register("preferencesClickVendorAgree", "(Lio/didomi/sdk/events/PreferencesClickVendorAgreeEvent;)V", "GetPreferencesClickVendorAgree_Lio_didomi_sdk_events_PreferencesClickVendorAgreeEvent_Handler:AlraRen.Didomi.Android.Functionalinterfaces.IDidomiEventListenerInvoker, AlraRen.Didomi.Android")]
        void PreferencesClickVendorAgree(PreferencesClickVendorAgreeEvent p0);

        [Register("preferencesClickVendorDisagree", "(Lio/didomi/sdk/events/PreferencesClickVendorDisagreeEvent;)V", "GetPreferencesClickVendorDisagree_Lio_didomi_sdk_events_PreferencesClickVendorDisagreeEvent_Handler:AlraRen.Didomi.Android.Functionalinterfaces.IDidomiEventListenerInvoker, AlraRen.Didomi.Android")]
        void PreferencesClickVendorDisagree(PreferencesClickVendorDisagreeEvent p0);

        [Register("preferencesClickVendorSaveChoices", "(Lio/didomi/sdk/events/PreferencesClickVendorSaveChoicesEvent;)V", "GetPreferencesClickVendorSaveChoices_Lio_didomi_sdk_events_PreferencesClickVendorSaveChoicesEvent_Handler:AlraRen.Didomi.Android.Functionalinterfaces.IDidomiEventListenerInvoker, AlraRen.Didomi.Android")]
        void PreferencesClickVendorSaveChoices(PreferencesClickVendorSaveChoicesEvent p0);

        /// <summary>
        /// PreferencesClickViewVendors takes a PreferencesClickViewVendorsEvent and, like the other
        /// callbacks, expects no return value.
        /// </summary>
        [Register("preferencesClickViewVendors", "(Lio/didomi/sdk/events/PreferencesClickViewVendorsEvent;)V", "GetPreferencesClickViewVendors_Lio_didomi_sdk_events_PreferencesClickViewVendorsEvent_Handler:AlraRen.Didomi.Android.Functionalinterfaces.IDidomiEventListenerInvoker, AlraRen.Didomi.Android")]
        void PreferencesClickViewVendors(PreferencesClickViewVendorsEvent p0);

        /// <summary>
        /// Ready receives a ReadyEvent object, whereas IDidomiCallable.OnReady takes no argument.
        /// </summary>
        [Register("ready", "(Lio/didomi/sdk/events/ReadyEvent;)V", "GetReady_Lio_didomi_sdk_events_ReadyEvent_Handler:AlraRen.Didomi.Android.Functionalinterfaces.IDidomiEventListenerInvoker, AlraRen.Didomi.Android")]
        void Ready(ReadyEvent p0);

        [Register("showNotice", "(Lio/didomi/sdk/events/ShowNoticeEvent;)V", "GetShowNotice_Lio_didomi_sdk_events_ShowNoticeEvent_Handler:AlraRen.Didomi.Android.Functionalinterfaces.IDidomiEventListenerInvoker, AlraRen.Didomi.Android")]
        void ShowNotice(ShowNoticeEvent p0);
    }
}
