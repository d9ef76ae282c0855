/*
 * Writes JSON data onto an existing model; TModel is contravariant.
 */
namespace OBDEZA.MobileApps.Services.Network
{
    public interface IDatalayerSerializer<in TModel>
    {
        void ApplyDataLayer(TModel model, string json);
    }
}
