/*
 * Binds the Java io.didomi.sdk.Vendor class to a C# interface so that vendor objects, such as the
 * values in IABConfiguration.Vendors, can be read and edited from managed code. Getters and
 * setters are registered one by one. A property is writable only where a set accessor with its own
 * Register attribute appears, which here means Id, LegIntPurposeIds, Namespace and PurposeIds.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using IO.Didomi.Sdk.Models;

namespace AlraRen.Didomi.Android
{
    /// <summary>
    /// IVendorInvoker wraps a Java Vendor instance when it is passed to C# as this interface.
    /// </summary>
    [Register("io/didomi/sdk/Vendor", "", "AlraRen.Didomi.Android.IVendorInvoker")]
    public interface IVendor : IJavaObject
    {

        string IabId {
            [Register("getIabId", "()Ljava/lang/String;", "GetGetIabIdHandler:AlraRen.Didomi.Android.IVendorInvoker, AlraRen.Didomi.Android")]
            get;
        }

        string Id {
            [Register("getId", "()Ljava/lang/String;", "GetGetIdHandler:AlraRen.Didomi.Android.IVendorInvoker, AlraRen.Didomi.Android")]
            get;
            [Register("setId", "(Ljava/lang/String;)V", "GetSetId_Ljava_lang_String_Handler:AlraRen.Didomi.Android.IVendorInvoker, AlraRen.Didomi.Android")]
            set;
        }

        /// <summary>
        /// The Java getter uses the is prefix and the signature ()Z, and the binding surfaces it as
        /// a bool.
        /// </summary>
        bool IsIABVendor {
            [Register("isIABVendor", "()Z", "GetIsIABVendorHandler:AlraRen.Didomi.Android.IVendorInvoker, AlraRen.Didomi.Android")]
            get;
        }

        /// <summary>
        /// The Java getter returns a java.util.List, which appears here as IList&lt;string&gt;; the
        /// setter's signature takes a java.util.List in the same way.
        /// </summary>
        IList<string> LegIntPurposeIds {
            [Register("getLegIntPurposeIds", "()Ljava/util/List;", "GetGetLegIntPurposeIdsHandler:AlraRen.Didomi.Android.IVendorInvoker, AlraRen.Didomi.Android")]
            get;
            [Register("setLegIntPurposeIds", "(Ljava/util/List;)V", "GetSetLegIntPurposeIds_Ljava_util_List_Handler:AlraRen.Didomi.Android.IVendorInvoker, AlraRen.Didomi.Android")]
            set;
        }

        string Name {
            [Register("getName", "()Ljava/lang/String;", "GetGetNameHandler:AlraRen.Didomi.Android.IVendorInvoker, AlraRen.Didomi.Android")]
            get;
        }

        /// <summary>
        /// Namespace is a single Java String. It is distinct from Namespaces below, which returns a
        /// VendorNamespaces model object and has no setter.
        /// </summary>
        string Namespace {
            [Register("getNamespace", "()Ljava/lang/String;", "GetGetNamespaceHandler:AlraRen.Didomi.Android.IVendorInvoker, AlraRen.Didomi.Android")]
            get;
            [Register("setNamespace", "(Ljava/lang/String;)V", "GetSetNamespace_Ljava_lang_String_Handler:AlraRen.Didomi.Android.IVendorInvoker, AlraRen.Didomi.Android")]
            set;
        }

        VendorNamespaces Namespaces {
            [Register("getNamespaces", "()Lio/didomi/sdk/models/VendorNamespaces;", "GetGetNamespacesHandler:AlraRen.Didomi.Android.IVendorInvoker, AlraRen.Didomi.Android")]
            get;
        }

        string PrivacyPolicyUrl {
            [Register("getPrivacyPolicyUrl", "()Ljava/lang/String;", "GetGetPrivacyPolicyUrlHandler:AlraRen.Didomi.Android.IVendorInvoker, AlraRen.Didomi.Android")]
            get;
        }

        IList<string> PurposeIds {
            [Register("getPurposeIds", "()Ljava/util/List;", "GetGetPurposeIdsHandler:AlraRen.Didomi.Android.IVendorInvoker, AlraRen.Didomi.Android")]
            get;
            [Register("setPurposeIds", "(Ljava/util/List;)V", "GetSetPurposeIds_Ljava_util_List_Handler:AlraRen.Didomi.Android.IVendorInvoker, AlraRen.Didomi.Android")]
            set;
        }

        /// <summary>
        /// The JNI signature (Lio/didomi/sdk/Vendor;)V shows that the method takes another Vendor
        /// and returns no value.
        /// </summary>
        [Register("mergeWithDidomiVendor", "(Lio/didomi/sdk/Vendor;)V", "GetMergeWithDidomiVendor_Lio_didomi_sdk_Vendor_Handler:AlraRen.Didomi.Android.IVendorInvoker, AlraRen.Didomi.Android")]
        void MergeWithDidomiVendor(IVendor p0);
    }
}
