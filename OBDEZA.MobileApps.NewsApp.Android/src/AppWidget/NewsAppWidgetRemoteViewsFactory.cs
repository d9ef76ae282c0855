/*
 * Supplies the rows for the widget's list view. The service picks one of three factory variants
 * from the widget configuration. Each factory reads the article JSON cached in settings by the
 * widget provider, builds one RemoteViews per row, and downloads each image through a CDN-sized
 * URL with Picasso, keeping the bitmaps in a per-factory cache. Every row gets a fill-in intent
 * holding its position and the full article list, and the provider's click template turns that
 * into the broadcast that OnReceive handles.
 */
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using Autofac;
using OBDEZA.MobileApps.NewsApp.Android.Bootstrap;
using System;
using OBDEZA.MobileApps.NewsApp.Models.NativeWidget;
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;
using OBDEZA.MobileApps.Utilities.Cdn;
using Square.Picasso;
using NewsAppConfig = OBDEZA.MobileApps.NewsApp.Models.Configs;
using Newtonsoft.Json;

namespace OBDEZA.MobileApps.NewsApp.Android.AppWidget
{
    [Service(Permission = "android.permission.BIND_REMOTEVIEWS")]
    public class NewsAppWidgetRemoteViewsService : RemoteViewsService
    {
        private readonly INativeWidgetConfiguration _widgetConfig;

        public NewsAppWidgetRemoteViewsService()
        {
            _widgetConfig = new NewsAppConfig.NativeWidgetConfiguration();
        }

        /// <summary>
        /// The OneImageBehind type is checked first and FullImage second. Any other type falls
        /// through to the plain base factory.
        /// </summary>
        public override IRemoteViewsFactory OnGetViewFactory(Intent intent)
        {
            if (_widgetConfig.NativeWidgetType == NativeWidgetType.OneImageBehind)
            {
                return new OneImageBehindNewsAppWidgetRemoteViewsFactory();
            }

            if (_widgetConfig.NativeWidgetType == NativeWidgetType.FullImage)
            {
                return new FullImageNewsAppWidgetRemoteViewsFactory();
            }

            return new NewsAppWidgetRemoteViewsFactory();
        }
    }

    public class NewsAppWidgetRemoteViewsFactory : Java.Lang.Object, RemoteViewsService.IRemoteViewsFactory
    {
        /// <summary>
        /// Bitmaps are keyed by the original image URL rather than the CDN URL. The dictionary is
        /// created in OnCreate and dropped in OnDestroy.
        /// </summary>
        private Dictionary<string, Bitmap> _images;
        private List<ArticleOverviewItemViewModel> _articles;
        private ICdnUrlBuilder _cdnUrlBuilder;
        private Picasso _picasso;
        private ICdnUrlBuilder CdnUrlBuilder => _cdnUrlBuilder ?? (_cdnUrlBuilder = App.Container.Resolve<ICdnUrlBuilder>());
        private Picasso Picasso => _picasso ?? (_picasso = App.Container.Resolve<Picasso>());

        /// <summary>
        /// The size requested from the CDN for each image. The subclasses ask for 400 by 280
        /// instead.
        /// </summary>
        protected virtual int ImageWidth => 320;
        protected virtual int ImageHeight => 200;
        //If there is no image the image should be hidden
        protected virtual bool HideImagesIfEmpty => true;

        /// <summary>
        /// Reading Count first loads the articles from settings if they are not loaded yet.
        /// </summary>
        public int Count => Articles.Count;

        /// <summary>
        /// Returning null lets the system show its default loading view.
        /// </summary>
        public RemoteViews LoadingView => null;

        public bool HasStableIds => true;

        /// <summary>
        /// A row's id is its position, which the stable-ids flag declares to the system.
        /// </summary>
        public long GetItemId(int position) => position;

        public virtual int ViewTypeCount => 1;

        protected List<ArticleOverviewItemViewModel> Articles
        {
            get
            {
                if (_articles == null)
                {
                    GetArticles();
                }
                return _articles;
            }
        }

        /// <summary>
        /// Called after the provider's NotifyAppWidgetViewDataChanged. It always re-reads settings,
        /// so newly stored articles replace the previous list.
        /// </summary>
        public void OnDataSetChanged() => GetArticles();

        /// <summary>
        /// Empty or missing data gives an empty list, so Count is 0 and the provider's empty view
        /// is shown.
        /// </summary>
        private void GetArticles()
        {
            var data = Plugin.Settings.CrossSettings.Current.GetValueOrDefault("com.valnerio.mobileapps.newsapp.WIDGETDATA", string.Empty);
            if (!string.IsNullOrEmpty(data))
            {
                _articles = JsonConvert.DeserializeObject<List<ArticleOverviewItemViewModel>>(data);
            }
            else
            {
                _articles = new List<ArticleOverviewItemViewModel>();
            }
        }

        public void OnCreate() => _images = new Dictionary<string, Bitmap>();

        public RemoteViews GetViewAt(int position)
        {
            var view = GetLayoutAndContentAt(position);

            var fillInExtras = new Bundle();
            fillInExtras.PutInt("com.valnerio.mobileapps.newsapp.WIDGET_ARTICLE_POSITION", position);
            // The whole list is serialized into every row, so the click handler gets all articles
            // along with the clicked position.
            fillInExtras.PutString("com.valnerio.mobileapps.newsapp.ARTICLES", JsonConvert.SerializeObject(Articles));

            var clickIntent = new Intent();
            clickIntent.PutExtras(fillInExtras);

            // Setting the fill-in intent on the row's ItemLayout makes the whole row clickable.
            view.SetOnClickFillInIntent(Resource.Id.ItemLayout, clickIntent);

            return view;
        }

        protected virtual RemoteViews GetLayoutAndContentAt(int position)
        {
            var views = new RemoteViews(global::Android.App.Application.Context.PackageName, Resource.Layout.native_articles_widget_item);

            views.SetTextViewText(Resource.Id.ArticleTitle, Articles[position].Title);
            LoadImage(Articles[position], views);
            return views;
        }

        /// <summary>
        /// On a cache miss, the stored URL is cleaned, converted to a CDN URL at ImageWidth by
        /// ImageHeight, and fetched with Picasso's blocking Get call. Any exception, or a missing
        /// image, goes to HandleNoImage.
        /// </summary>
        protected void LoadImage(ArticleOverviewItemViewModel article, RemoteViews views)
        {
            if (article.Image != null)
            {
                try
                {
                    Bitmap bitmap;
                    if (_images.ContainsKey(article.Image.ImageUrl))
                    {
                        bitmap = _images[article.Image.ImageUrl];
                    }
                    else
                    {
                        var downloadUrl = CdnUrlBuilder.CleanedDownloadUrl(article.Image.ImageUrl);
                        var url = CdnUrlBuilder.ApplyCdnConversion(downloadUrl, ImageWidth, ImageHeight, 100);
                        bitmap = Picasso.Load(url).Get();
                        // A null result is not cached, so the download is tried again the next
                        // time that row is built.
                        if (bitmap != null)
                        {
                            _images.Add(article.Image.ImageUrl, bitmap);
                        }
                    }
                    views.SetImageViewBitmap(Resource.Id.ArticleImage, bitmap);
                }
                catch (Exception)
                {
                    HandleNoImage(views);
                }
            }
            else
            {
                HandleNoImage(views);
            }
        }

        /// <summary>
        /// With HideImagesIfEmpty the image view is removed from the layout. Otherwise it shows the
        /// placeholder drawable, so the row keeps its image space.
        /// </summary>
        private void HandleNoImage(RemoteViews views)
        {
            if (HideImagesIfEmpty)
            {
                views.SetViewVisibility(Resource.Id.ArticleImage, ViewStates.Gone);
            }
            else
            {
                views.SetImageViewResource(Resource.Id.ArticleImage, Resource.Drawable.placeholder169);
            }
        }

        public void OnDestroy()
        {
            _articles?.Clear();
            _articles = null;
            _images?.Clear();
            _images = null;
        }

        /// <summary>
        /// Disposing clears the same state as OnDestroy.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                OnDestroy();
            }

            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// The first row uses the layout with the image behind its title, and the other rows use the
    /// plain item layout without loading any image. Because of these two layouts, ViewTypeCount is
    /// 2. Every row shows its rank as position plus one, so position 0 shows "1".
    /// </summary>
    public class OneImageBehindNewsAppWidgetRemoteViewsFactory : NewsAppWidgetRemoteViewsFactory
    {
        public override int ViewTypeCount => 2;

        protected override int ImageWidth => 400;
        protected override int ImageHeight => 280;
        //We always show the image over here...
        protected override bool HideImagesIfEmpty => false;

        protected override RemoteViews GetLayoutAndContentAt(int position)
        {
            RemoteViews views;
            if (position == 0)
            {
                views = new RemoteViews(global::Android.App.Application.Context.PackageName, Resource.Layout.native_articles_widget_item_withImageBehind);
                LoadImage(Articles[position], views);
            }
            else
            {
                views = new RemoteViews(global::Android.App.Application.Context.PackageName, Resource.Layout.native_articles_widget_item);
            }
            views.SetTextViewText(Resource.Id.ArticleTitle, Articles[position].Title);
            views.SetTextViewText(Resource.Id.ArticleNumber, (position + 1).ToString());

            return views;
        }
    }

    /// <summary>
    /// Uses the base layout for every row, with a larger CDN image and the placeholder in place of
    /// a hidden image.
    /// </summary>
    public class FullImageNewsAppWidgetRemoteViewsFactory : NewsAppWidgetRemoteViewsFactory
    {
        protected override int ImageWidth => 400;
        protected override int ImageHeight => 280;
        //We always show the image over here...
        protected override bool HideImagesIfEmpty => false;
    }
}
