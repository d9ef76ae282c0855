/*
 * Single asynchronous check, implemented by BaseIDFVService on a background task.
 */
using System.Threading.Tasks;

namespace OBDEZA.MobileApps.Components.IDFV.Interfaces
{
    public interface IIDFVService
    {
        Task CheckIdfv();
    }
}
