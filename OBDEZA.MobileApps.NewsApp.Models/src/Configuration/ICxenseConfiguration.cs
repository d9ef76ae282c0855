/*
 * Declares Cxense site, endpoint and credential strings plus an enable flag, all read-only.
 */
namespace OBDEZA.MobileApps.NewsApp.Models.Configuration
{
    public interface ICxenseConfiguration
    {
        string SiteId { get; }
        /// <summary>
        /// IsEnabled is the only member here that is not a string.
        /// </summary>
        bool IsEnabled { get; }
        string EventBaseUrl { get;  }
        string CxenseBaseUrl { get;  }
        string CxenseUserName { get;  }
        string CxenseApiKey { get;  }
        string CxenseGroupId { get;  }
        string CxenseSegmentKey { get; }
    }
}
