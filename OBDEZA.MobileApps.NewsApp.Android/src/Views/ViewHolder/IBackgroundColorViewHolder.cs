/*
 * Sets a holder's background colour and the colour of its item.
 */
using Android.Graphics;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.ViewHolder
{
    public interface IBackgroundColorViewHolder
    {
        void SetBackgroundColor(Color backgroundColor, Color itemColor);
    }
}
