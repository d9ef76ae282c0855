/*
 * Holds the device push token and posts or deletes it, each call returning a bool.
 */
using System.Threading.Tasks;

namespace OBDEZA.MobileApps.NewsApp.NewsAppPushNotifications
{
    public interface INewsAppPushNotificationService
    {
        string PushToken { get; set; }

        Task<bool> PostPushToken();

        Task<bool> DeletePushToken();
    }
}
