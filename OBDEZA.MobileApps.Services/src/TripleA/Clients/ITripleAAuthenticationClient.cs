/*
 * Gets a TripleAAuthentication either by email and password login or by refreshing an earlier one
 * passed in.
 */
using OBDEZA.MobileApps.Services.TripleA.Models;
using System.Threading.Tasks;

namespace OBDEZA.MobileApps.Services.TripleA.Clients
{
    public interface ITripleAAuthenticationClient
    {
        Task<TripleAAuthentication> Login(string email, string password);

        Task<TripleAAuthentication> Refresh(TripleAAuthentication userToken);
    }
}
