/*
 * Builds an AndroidX fragment for one data object of type TObject.
 */
using AndroidX.Fragment.App;
using Fragment = AndroidX.Fragment.App.Fragment;

namespace OBDEZA.MobileApps.Components.Android
{
    public interface IFragmentFactory<TObject>
    {
        Fragment Create(TObject data);
    }
}
