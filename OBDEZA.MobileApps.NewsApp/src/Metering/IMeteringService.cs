/*
 * Contract that asynchronously unlocks an article, taking a confirmation flag and returning a
 * bool.
 */
using System.Threading.Tasks;
using OBDEZA.MobileApps.NewsApp.Models.ApiModels;

namespace OBDEZA.MobileApps.NewsApp.Metering
{
	public interface IMeteringService
	{
		Task<bool> Unlock(Article article, bool ConfirmUnlock);
    }
}
