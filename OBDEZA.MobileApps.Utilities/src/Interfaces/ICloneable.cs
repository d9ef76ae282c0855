/*
 * Same shape as System.ICloneable, but a separate type in this namespace.
 */
namespace OBDEZA.MobileApps.Utilities.Interfaces
{
    public interface ICloneable
    {
        object Clone();
    }
}
