using System.Collections.Generic;
using Android.Runtime;

namespace AlraRen.Didomi.Android.Config
{
    /// <summary>
    /// Members are getters only; the collections are converted from Java collections whenever they
    /// are read.
    /// </summary>
    [Register("io/didomi/sdk/config/SDKConfiguration", "", "AlraRen.Didomi.Android.Config.ISDKConfigurationInvoker")]
    public interface ISDKConfiguration : IJavaObject
    {
        ICollection<string> GdprCountryCodes {
            [Register("getGdprCountryCodes", "()Ljava/util/Collection;", "GetGetGdprCountryCodesHandler:AlraRen.Didomi.Android.Config.ISDKConfigurationInvoker, AlraRen.Didomi.Android")]
            get;
        }

        SDKConfigurationLanguages Languages {
            // The nested Java class Languages is written with a $ in the descriptor, which is how
            // JNI names inner classes.
            [Register("getLanguages", "()Lio/didomi/sdk/config/SDKConfiguration$Languages;", "GetGetLanguagesHandler:AlraRen.Didomi.Android.Config.ISDKConfigurationInvoker, AlraRen.Didomi.Android")]
            get;
        }

        ICollection<Purpose> Purposes {
            [Register("getPurposes", "()Ljava/util/Collection;", "GetGetPurposesHandler:AlraRen.Didomi.Android.Config.ISDKConfigurationInvoker, AlraRen.Didomi.Android")]
            get;
        }

        ICollection<IVendor> Vendors {
            [Register("getVendors", "()Ljava/util/Collection;", "GetGetVendorsHandler:AlraRen.Didomi.Android.Config.ISDKConfigurationInvoker, AlraRen.Didomi.Android")]
            get;
        }
    }
}
