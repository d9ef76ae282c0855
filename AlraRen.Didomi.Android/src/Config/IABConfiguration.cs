/*
 * Declares the C# view of the Java io.didomi.sdk.config.IABConfiguration type, so managed code can
 * read it and change part of it. Each property accessor has its own Register attribute. That
 * attribute holds the Java method name, its JNI signature, and a handler on
 * IABConfigurationInvoker that the Android runtime uses to route the call. Only LastUpdatedDate
 * and MaxVendorId have setters.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using IO.Didomi.Sdk.Models;
using Java.Util;

namespace AlraRen.Didomi.Android.Config
{
    /// <summary>
    /// The third argument names the invoker class that wraps a Java object when it is handed to C#
    /// as this interface.
    /// </summary>
    [Register("io/didomi/sdk/config/IABConfiguration", "", "AlraRen.Didomi.Android.Config.IABConfigurationInvoker")]
    public interface IABConfiguration : IJavaObject
    {
        IDictionary<string, Feature> Features {
            // The JNI signature says the Java getter returns a HashMap; the binding exposes it as
            // a string-keyed IDictionary.
            [Register("getFeatures", "()Ljava/util/HashMap;", "GetGetFeaturesHandler:AlraRen.Didomi.Android.Config.IABConfigurationInvoker, AlraRen.Didomi.Android")]
            get;
        }

        string LastUpdated {
            [Register("getLastUpdated", "()Ljava/lang/String;", "GetGetLastUpdatedHandler:AlraRen.Didomi.Android.Config.IABConfigurationInvoker, AlraRen.Didomi.Android")]
            get;
        }

        /// <summary>
        /// This is a java.util.Date, unlike LastUpdated, which is a Java String with no setter.
        /// </summary>
        Date LastUpdatedDate {
            [Register("getLastUpdatedDate", "()Ljava/util/Date;", "GetGetLastUpdatedDateHandler:AlraRen.Didomi.Android.Config.IABConfigurationInvoker, AlraRen.Didomi.Android")]
            get;
            [Register("setLastUpdatedDate", "(Ljava/util/Date;)V", "GetSetLastUpdatedDate_Ljava_util_Date_Handler:AlraRen.Didomi.Android.Config.IABConfigurationInvoker, AlraRen.Didomi.Android")]
            set;
        }

        int MaxVendorId {
            [Register("getMaxVendorId", "()I", "GetGetMaxVendorIdHandler:AlraRen.Didomi.Android.Config.IABConfigurationInvoker, AlraRen.Didomi.Android")]
            get;
            [Register("setMaxVendorId", "(I)V", "GetSetMaxVendorId_IHandler:AlraRen.Didomi.Android.Config.IABConfigurationInvoker, AlraRen.Didomi.Android")]
            set;
        }

        /// <summary>
        /// The values use the IVendor binding, so each vendor in the map supports the IVendor
        /// members.
        /// </summary>
        IDictionary<string, IVendor> Vendors {
            [Register("getVendors", "()Ljava/util/HashMap;", "GetGetVendorsHandler:AlraRen.Didomi.Android.Config.IABConfigurationInvoker, AlraRen.Didomi.Android")]
            get;
        }

        int Version {
            [Register("getVersion", "()I", "GetGetVersionHandler:AlraRen.Didomi.Android.Config.IABConfigurationInvoker, AlraRen.Didomi.Android")]
            get;
        }
    }
}
