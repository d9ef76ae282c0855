/*
 * User segment kinds, whose default value, zero, is Subscriber, not Anonymous.
 */
namespace OBDEZA.MobileApps.NewsApp.Cxense
{
    public enum SegmentType
    {
        Subscriber,
        SubscriberWithoutDigital,
        ExSubscriber,
        Prospect,
        Anonymous
    }
}
