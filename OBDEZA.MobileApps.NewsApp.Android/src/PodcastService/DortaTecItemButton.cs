/*
 * Connects a DortaTec play button to one article. A caller hands the button an IPlayerItem through
 * SetPlayerItem. A tap then resolves the app's podcast player service from the container and plays
 * that item's article.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using AlraRen.DortaTec.Android.Player;
using AlraRen.DortaTec.Android.Ui.Player;
using Autofac;
using AndroidX.AppCompat.App;
using OBDEZA.MobileApps.NewsApp.Android.Bootstrap;
using OBDEZA.MobileApps.NewsApp.PodcastService;

namespace OBDEZA.MobileApps.NewsApp.Android.PodcastService
{
    /// <summary>
    /// The DortaTec play button for one article: a tap plays the item it was given.
    /// </summary>
    public class DortaTecItemButton : PinchPlayButton
    {
        /// <summary>
        /// Only the context constructors subscribe to Click, so a button built through this handle
        /// constructor ignores taps.
        /// </summary>
        protected DortaTecItemButton(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public DortaTecItemButton(Context context) : base(context)
        {
            Click += OnClick;
        }

        public DortaTecItemButton(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Click += OnClick;
        }

        public IPlayerItem PlayerItem { get; private set; }

        public void SetPlayerItem(IPlayerItem playerItem)
        {
            PlayerItem = playerItem;
        }

        private void OnClick(object sender, EventArgs e)
        {
            // A tap does nothing if SetPlayerItem was never called or the item is not a
            // DefaultDroidPlayerItem.
            if (PlayerItem is DefaultDroidPlayerItem item)
            {
                App.Container.Resolve<IPodcastPlayerService<AppCompatActivity>>().PlayItem(item.Article);
            }
        }
    }
}
