/*
 * Cxense segment id constants, one per SegmentType value except Anonymous, which has no id here.
 */
namespace OBDEZA.MobileApps.NewsApp.Configs
{
    public static class CxenseSegmentId
    {
        public const string Subscriber = "8luptyuwyyb5";
        
        public const string SubscriberWithoutDigital = "8nq3f20gd1k8";
        
        public const string ExSubscriber = "8netd66evfzm";
        
        public const string Prospect = "8oc9m1quc83z";
    }
}
