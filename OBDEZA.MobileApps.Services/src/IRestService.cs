/*
 * Contract for a typed REST client with GET, POST and DELETE methods. One POST overload takes a
 * prebuilt HttpRequestMessage so callers can set their own headers.
 */
using System.Net.Http;
using System.Threading.Tasks;

namespace OBDEZA.MobileApps.Services
{
	public interface IRestService<T>
	{
		Task<T> Get(string requestUrl, bool authenticated = false);
	    Task<T> GetWithoutRetry(string requestUrl, bool authenticated = false);
		Task<T> Post<TInputModel>(string requestUrl, TInputModel model, bool authenticated);
		Task<T> Post<TInputModel>(HttpRequestMessage request, TInputModel model, bool authenticated);
		Task<T> PostWithRetry<TInputModel>(string requestUrl, TInputModel model, bool authenticated);
		Task<T> Delete<TInputModel>(string requestURl, TInputModel model, bool authenticated);
	}
}
