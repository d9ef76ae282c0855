/*
 * Window attach and detach hooks forwarded to a view holder.
 */
namespace OBDEZA.MobileApps.NewsApp.Android.Views.ViewHolder
{
    public interface IViewHolderLifecycle
    {
        void OnAttachedToWindow();
        
        void OnDetachedFromWindow();
    }
}
