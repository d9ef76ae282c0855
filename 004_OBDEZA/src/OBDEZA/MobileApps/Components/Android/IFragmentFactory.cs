using Android.Support.V4.App;
using Fragment = Android.Support.V4.App.Fragment;

namespace OBDEZA.MobileApps.Components.Android
{
    /// <summary>
    /// Builds a support-library fragment for a given data item.
    /// </summary>
    public interface IFragmentFactory<TObject>
    {
        Fragment Create(TObject data);
    }
}
