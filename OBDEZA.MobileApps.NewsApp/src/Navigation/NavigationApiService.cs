/*
 * Looks up hyperlink type information for a relative URL by appending it to the API's
 * navigation-by-URL endpoint and fetching it through a cached REST service.
 */
using OBDEZA.MobileApps.Utilities.Configuration;
using OBDEZA.MobileApps.Utilities.Models;
using OBDEZA.MobileApps.Services.Network;
using System.Threading.Tasks;

namespace OBDEZA.MobileApps.NewsApp.Navigation {
  public class NavigationApiService : INavigationApiService {
    private readonly string _apiUrl;
    private readonly ICachedRestService<HyperlinkTypeInformation> _cachedRestService;

    public NavigationApiService(IAppConfig appConfig, ICachedRestService<HyperlinkTypeInformation> cachedRestService) {
      // The base is built once. relativeUrl is appended as given, so "news/a" becomes
      // ApiVersionURL + "/navigation/byurl/news/a".
      _apiUrl = appConfig.ApiVersionURL + "/navigation/byurl/";
      _cachedRestService = cachedRestService;
    }

    public Task<HyperlinkTypeInformation> GetHyperlinkTypeInformationForRelativeUrl(string relativeUrl) {
      return _cachedRestService.Get(_apiUrl + relativeUrl, false, "application/json", true);
    }
  }
}
