/*
 * A slider cell that shows image-top article tiles in a horizontal RecyclerView. The constructor
 * sets the recycler height from the tile width, the image aspect ratio and the title height.
 * SetData makes sure an adapter exists and gives it the widget type and tracking info for the
 * concrete view-model type. It then copies the articles and stores the style, and RefreshUI passes
 * the item colour and articles to the adapter and paints the background. The adapter is reached
 * only through the recycler, so it is unreachable once the recycler reference is cleared.
 */
using System;
using System.Collections.Generic;
using Android.Graphics.Drawables;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using OBDEZA.MobileApps.Components.Android.Extensions;
using OBDEZA.MobileApps.NewsApp.Android.Configuration;
using OBDEZA.MobileApps.NewsApp.Android.Helpers;
using OBDEZA.MobileApps.NewsApp.Android.Views.Adapters;
using OBDEZA.MobileApps.NewsApp.Android.Views.Views;
using OBDEZA.MobileApps.NewsApp.Models.Widgets;
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;
using OBDEZA.MobileApps.NewsApp.PodcastService;
using OBDEZA.MobileApps.NewsApp.Screens.Controllers;
using OBDEZA.MobileApps.NewsApp.Tracking;
using OBDEZA.MobileApps.NewsApp.ViewModels;
using OBDEZA.MobileApps.Components.Tracking;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.ViewHolder
{
	public class ArticleSliderImageTopViewHolder : RecyclerView.ViewHolder, IOverviewCellViewHolder
	{
		private readonly List<WeakReference<Drawable>> _drawableResourcesToCleanup;
		/// <summary>
		/// This list belongs to the holder and is cleared and refilled on each bind, so the same
		/// instance is always passed to SetArticles.
		/// </summary>
		private readonly List<ArticleOverviewItemViewModel> _articles;
		private readonly IAndroidPageOverviewConfiguration _pageOverviewConfiguration;
		private readonly IEventTracker _eventTracker;
		private readonly NewsAppEventDataLayerFactory _dataLayerFactory;
		private readonly ArticleDetailPagerController _articleDetailPagerController;
		private readonly IPodcastPlayerService<AndroidX.AppCompat.App.AppCompatActivity> _podcastPlayerService;

		private string _title;
		private ArticleListWidgetStyleConfigurationViewModel _styleConfiguration;
		private RecyclerView _articlesRecycler;
		private bool _disposed;

		public ArticleSliderImageTopViewHolder(
			View view,
			IAndroidPageOverviewConfiguration pageOverviewConfig,
			ArticleDetailPagerController articleDetailPagerController,
			IEventTracker eventTracker,
			NewsAppEventDataLayerFactory dataLayerFactory,
			IPodcastPlayerService<AndroidX.AppCompat.App.AppCompatActivity> podcastPlayerService) : base(view)
		{
			_articleDetailPagerController = articleDetailPagerController;
			_pageOverviewConfiguration = pageOverviewConfig;
			_eventTracker = eventTracker;
			_dataLayerFactory = dataLayerFactory;
			_podcastPlayerService = podcastPlayerService;
			_drawableResourcesToCleanup = new List<WeakReference<Drawable>>();
			_articles = new List<ArticleOverviewItemViewModel>();

			_articlesRecycler = view.FindViewById<RecyclerView>(Resource.Id.article_image_top_slider);
			// Horizontal scrolling in normal (not reversed) order.
			_articlesRecycler.SetLayoutManager(new LinearLayoutManager(ItemView.Context, LinearLayoutManager.Horizontal, false));

			// For example, a 1080 px screen gives a tile width of 702 px. With an aspect ratio of
			// 1.5 the image part is 468 px, and the title-height dimension is added on top.
			var tileWidth = ArticleSingleTileViewHolder.GetItemWidth(view.Context);
			var recyclerHeight = (int) (tileWidth / _pageOverviewConfiguration.HorizontalImageTopItemImageAspectRatioAndroid 
				+ view.Context.Resources.GetDimensionPixelSize(Resource.Dimension.widget_image_top_title_height));

			_articlesRecycler.LayoutParameters = new global::Android.Widget.LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, recyclerHeight);
		}

		public SectionTypeCellHelper SectionHelper { get; set; }

		/// <summary>
		/// Null once the recycler has been disposed, or when the recycler has no adapter of this
		/// type.
		/// </summary>
		private ArticleSliderImageTopRecyclerAdapter SliderAdapter
		{
			get => _articlesRecycler?.GetAdapter() as ArticleSliderImageTopRecyclerAdapter;
		}

		/// <summary>
		/// Disposes each drawable that is still alive, skips any that have been collected, and then
		/// empties the list.
		/// </summary>
		private void CleanupDrawables()
		{
			foreach (var weakRef in _drawableResourcesToCleanup)
			{
				if (weakRef.TryGetTarget(out var drawable))
				{
					drawable.Dispose();
				}
			}

			_drawableResourcesToCleanup.Clear();
		}

		/// <summary>
		/// Needs _styleConfiguration to be set, which SetData does just before calling this. The
		/// adapter check mirrors the one in SetData.
		/// </summary>
		private void RefreshUI()
		{
			var headerColor = _styleConfiguration.HeaderBackgroundColor.ToPlatformColor();
			var bgColor = _styleConfiguration.WidgetBackgroundColor.ToPlatformColor();
			var itemColor = _styleConfiguration.ItemBackgroundColor.ToPlatformColor();

			var adapter = SliderAdapter;
			if (adapter == null)
			{
				adapter = new ArticleSliderImageTopRecyclerAdapter(_articleDetailPagerController, _eventTracker, _dataLayerFactory, _podcastPlayerService);
				_articlesRecycler.SetAdapter(adapter);
			}

			adapter.SetItemBackgroundColor(itemColor);
			adapter.SetArticles(_articles);
			CleanupDrawables();

			//set background color behind the carousel
			_articlesRecycler.SetBackgroundColor(bgColor);
		}

		/// <summary>
		/// data must be an ArticleListWidgetViewModel with a non-null Articles list. Otherwise the
		/// cast throws, or AddRange throws ArgumentNullException.
		/// </summary>
		public void SetData(object data)
		{
			var widgetViewModel = (ArticleListWidgetViewModel) data;

			// The adapter is created on the first bind so the widget type and tracking info are
			// applied from the start.
			if (SliderAdapter == null)
			{
				_articlesRecycler.SetAdapter(new ArticleSliderImageTopRecyclerAdapter(_articleDetailPagerController, _eventTracker, _dataLayerFactory, _podcastPlayerService));
			}

			if (SliderAdapter != null)
			{
				// Cast to object so the switch can test for view-model types other than the
				// declared type. The first matching case wins.
				switch ((object)widgetViewModel)
				{
					case ParticlesWidgetViewModel particlesWidgetViewModel:
						SliderAdapter.WidgetType = WidgetType.EditorialAnglesBehindSlider;
						SliderAdapter.SetParticlesInfo(particlesWidgetViewModel.RequestId, particlesWidgetViewModel.RequestSource, particlesWidgetViewModel.PageType);
						break;
					case ReadLaterWidgetViewModel _:
						SliderAdapter.WidgetType = WidgetType.ReadLaterBehindSlider; 
						break;
					case PersonalisedArticleListWidgetViewModel personalisedArticleListWidgetViewModel:
						SliderAdapter.WidgetType = WidgetType.PersonalisedBehindSlider;
						SliderAdapter.SetPersonalisedInfo(personalisedArticleListWidgetViewModel.EventCategory, personalisedArticleListWidgetViewModel.CampaignCode);
						break;
					default:
						SliderAdapter.WidgetType = WidgetType.EditorialBehindSlider;
						break;
				}
			}

			// Clear and AddRange keep the same list instance rather than replacing it.
			_articles.Clear();
			_articles.AddRange(widgetViewModel.Articles);

			_title = widgetViewModel.Header;
			_styleConfiguration = widgetViewModel.StyleConfiguration;
			RefreshUI();
		}

		/// <summary>
		/// The adapter is disposed before the recycler, because SliderAdapter reads through
		/// _articlesRecycler and returns null once that field is null.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && !_disposed)
			{
				_disposed = true;
				SliderAdapter?.Dispose();
				_articlesRecycler.Dispose();
				_articlesRecycler = null;
				CleanupDrawables();
			}

			base.Dispose(disposing);
		}
	}
}
