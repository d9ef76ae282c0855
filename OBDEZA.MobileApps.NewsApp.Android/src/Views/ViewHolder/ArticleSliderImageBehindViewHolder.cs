/*
 * A slider cell that shows one article per page in a fragment-backed ViewPager, with previous and
 * next arrows. SetData uses the concrete widget view-model type to choose a WidgetType and copy
 * its tracking fields, then reads the shared article-list settings. UpdateUI then builds one pager
 * item per article, creates the adapter on the first bind only, and jumps to the first page. The
 * arrow clicks and page changes are wired only while the holder is attached. The _previousHidden
 * and _nextHidden flags remember each arrow's state, so an animation runs only when that state
 * changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using AndroidX.ConstraintLayout.Widget;
using AndroidX.Fragment.App;
using AndroidX.RecyclerView.Widget;
using AndroidX.ViewPager.Widget;
using OBDEZA.MobileApps.Components.Android;
using OBDEZA.MobileApps.Components.Android.Extensions;
using OBDEZA.MobileApps.NewsApp.Android.Configuration;
using OBDEZA.MobileApps.NewsApp.Android.Helpers;
using OBDEZA.MobileApps.NewsApp.Android.Views.Adapters;
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;
using OBDEZA.MobileApps.NewsApp.Models.Widgets;
using OBDEZA.MobileApps.NewsApp.ViewModels;


namespace OBDEZA.MobileApps.NewsApp.Android.Views.ViewHolder
{
	public class ArticleSliderImageBehindViewHolder : RecyclerView.ViewHolder, IOverviewCellViewHolder, IBackgroundColorViewHolder, IViewHolderLifecycle
	{
		private readonly FragmentManager _viewPagerFragmentManager;
		private readonly IFragmentFactory<ArticleImagePagerViewModel> _fragmentFactory;
		/// <summary>
		/// Protected so that subclasses overriding SetViewPagerLayout or SetBackgroundColor(View)
		/// can read the aspect ratio and other settings.
		/// </summary>
		protected readonly IAndroidPageOverviewConfiguration PageOverviewConfiguration;
		private MHFragmentIndicator _viewPagerIndicator;
		private ImageView _nextImage;
		private ImageView _previousImage;
		private ConstraintLayout _background;
		private ViewPager _mainViewPager;
		private List<ArticleImagePagerViewModel> _behindArticles;
		private List<ArticleOverviewItemViewModel> _articles;
		private ArticleListWidgetStyleConfigurationViewModel _styleConfiguration;
		private ArticleListViewModelLayoutType _layoutType;
		private WidgetType _widgetType;
		private Guid _particlesRequestId;
		private bool _showArticleNumbering;
		/// <summary>
		/// Both flags start false, so both arrows count as visible until the first page sync.
		/// </summary>
		private bool _previousHidden;
		private bool _nextHidden;
		private bool _disposed;
		private string _particlesRequestSource;
		private string _pageType;
		private string _personalisedCategory;
		private string _personalisedCampaignCode;

		public SectionTypeCellHelper SectionHelper { get; set; }

		public ArticleSliderImageBehindViewHolder(View view, FragmentManager viewPagerFragmentManager, IFragmentFactory<ArticleImagePagerViewModel> fragmentFactory, IAndroidPageOverviewConfiguration pageOverviewConfiguration) : base(view)
		{
			_viewPagerFragmentManager = viewPagerFragmentManager;
			_fragmentFactory = fragmentFactory;
			PageOverviewConfiguration = pageOverviewConfiguration;
			_background = view.FindViewById<ConstraintLayout>(Resource.Id.widget_article_image_behind_background);
			_mainViewPager = view.FindViewById<ViewPager>(Resource.Id.widget_article_image_behind_viewpager);
			_viewPagerIndicator = view.FindViewById<MHFragmentIndicator>(Resource.Id.widget_article_image_behind_viewpager_indicator);
			_nextImage = view.FindViewById<ImageView>(Resource.Id.widget_article_image_behind_next);
			_previousImage = view.FindViewById<ImageView>(Resource.Id.widget_article_image_behind_previous);
			SetViewPagerLayout(_mainViewPager);
		}

		public void OnAttachedToWindow()
		{
			RegisterEvents();
		}
		
		public void OnDetachedFromWindow()
		{
			UnregisterEvents();
		}

		public void SetBackgroundColor(Color backgroundColor, Color itemColor)
		{
			ItemView.SetBackgroundColor(backgroundColor);
			_background.SetBackgroundColor(itemColor);
		}

		/// <summary>
		/// The switch takes the first matching type, and any type it does not list is treated as
		/// EditorialBehindSlider. Whatever the type, data must be an ArticleListWidgetViewModel, or
		/// the cast below throws InvalidCastException.
		/// </summary>
		public void SetData(object data)
		{
			switch (data)
			{
				case ParticlesWidgetViewModel particlesWidgetViewModel:
					_widgetType = WidgetType.EditorialAnglesBehindSlider;
					_particlesRequestId = particlesWidgetViewModel.RequestId;
					_particlesRequestSource = particlesWidgetViewModel.RequestSource;
					_pageType = particlesWidgetViewModel.PageType;
					break;
				case ReadLaterWidgetViewModel _:
					_widgetType = WidgetType.ReadLaterBehindSlider;
					break;
				case PersonalisedArticleListWidgetViewModel personalisedArticleListWidgetViewModel:
					_widgetType = WidgetType.PersonalisedBehindSlider;
					_personalisedCategory = personalisedArticleListWidgetViewModel.EventCategory;
					_personalisedCampaignCode = personalisedArticleListWidgetViewModel.CampaignCode;
					break;
				default:
					_widgetType = WidgetType.EditorialBehindSlider;
					break;
			}
			
			var widgetViewModel = (ArticleListWidgetViewModel) data;
			_styleConfiguration = widgetViewModel.StyleConfiguration;
			_showArticleNumbering = widgetViewModel.ShowArticleNumbering;
			_articles = widgetViewModel.Articles;
			_layoutType = widgetViewModel.LayoutType;

			// If the style or the article list is null, the fields are still stored but the pager
			// keeps showing its earlier content.
			if (_styleConfiguration != null && _articles != null)
			{
				UpdateUI();
			}
		}

		/// <summary>
		/// Runs from the constructor. The height is the screen width divided by the aspect ratio: a
		/// 1080 px screen with a ratio of 1.5 gives 720 px. It changes the existing
		/// LayoutParameters, so the pager must already have them from inflation.
		/// </summary>
		protected virtual void SetViewPagerLayout(ViewPager viewPager)
		{
			var screenWidth = ItemView.Context.Resources.DisplayMetrics.WidthPixels;
			var imageHeight = (int) (screenWidth / PageOverviewConfiguration.HorizontalImageBehindItemImageAspectRatio);

			viewPager.LayoutParameters.Height = imageHeight;
		}

		/// <summary>
		/// Not the same method as the public two-colour SetBackgroundColor. Both paint _background,
		/// and whichever runs last decides the colour.
		/// </summary>
		protected virtual void SetBackgroundColor(View background)
		{
			background.SetBackgroundColor(_styleConfiguration.HeaderBackgroundColor.ToPlatformColor());
		}

		private void RegisterEvents()
		{
			_nextImage.Click += ShowNextImage;
			_previousImage.Click += ShowPreviousImage;
			_mainViewPager.PageSelected += MainViewPagerOnPageSelected;
		}
		
		private void UnregisterEvents()
		{
			_nextImage.Click -= ShowNextImage;
			_previousImage.Click -= ShowPreviousImage;
			_mainViewPager.PageSelected -= MainViewPagerOnPageSelected;
		}

		private void UpdateUI()
		{
			// This applies the header colour from the style, replacing any item colour set earlier
			// through SetBackgroundColor(Color, Color).
			SetBackgroundColor(_background);
			// The indicator bullets fall back to white when the style has no bullet colour.
			_viewPagerIndicator.OverrideForegroundColor(_styleConfiguration.BulletColor?.ToPlatformColor() ?? Color.White);
			_behindArticles = ConvertToBehindList(_articles);

			// The adapter, the pager ID and the indicator link are set up only once. Later binds
			// reuse the adapter and only pass it new data.
			if (_mainViewPager.Adapter == null)
			{
				var adapter = new MHFragmentAdapter<ArticleImagePagerViewModel, IFragmentFactory<ArticleImagePagerViewModel>>(_viewPagerFragmentManager, _fragmentFactory);
				// The ID comes from the hash code of the first list this holder shows and is set
				// before the adapter is attached.
				_mainViewPager.Id = Math.Abs(_behindArticles.GetHashCode());
				_mainViewPager.Adapter = adapter;
				_viewPagerIndicator.ViewPager = this._mainViewPager;
			}

			((MHFragmentAdapter<ArticleImagePagerViewModel, IFragmentFactory<ArticleImagePagerViewModel>>) _mainViewPager.Adapter).UpdateData(_behindArticles);
			// Every bind returns to the first page without a scroll animation.
			_mainViewPager.SetCurrentItem(0, false);
			// Called directly, so the arrows match page 0 whether or not a PageSelected event is
			// raised or the handler is subscribed.
			MainViewPagerOnPageSelected();
		}

		private void ShowNextImage(object sender, EventArgs e)
		{
			// Stops at the last index. On page 4 of 5 pages, Min(5, 4) keeps the pager at 4.
			_mainViewPager.CurrentItem = Math.Min(_mainViewPager.CurrentItem + 1, _mainViewPager.Adapter.Count - 1);
		}

		private void ShowPreviousImage(object sender, EventArgs e)
		{
			// Stops at 0, so pressing previous on the first page does nothing.
			_mainViewPager.CurrentItem = Math.Max(_mainViewPager.CurrentItem - 1, 0);
		}

		/// <summary>
		/// Each pager item gets its own article, the full list and its index, plus the numbering
		/// flag, base colour, layout type, widget type and the tracking fields from SetData.
		/// </summary>
		private List<ArticleImagePagerViewModel> ConvertToBehindList(List<ArticleOverviewItemViewModel> articles)
		{
			var articleImagePagerViewModels = new List<ArticleImagePagerViewModel>();
			for (int i = 0; i < articles.Count; i++)
			{
				var articleImagePagerViewModel = new ArticleImagePagerViewModel(articles[i], articles, i, _showArticleNumbering, _styleConfiguration.BaseColor, _layoutType, _widgetType)
				{
				    ParticlesRequestId = _particlesRequestId,
					ParticlesSource = _particlesRequestSource,
					PageType = _pageType,
					PersonalisedCategory = _personalisedCategory,
					PersonalisedCampaignCode = _personalisedCampaignCode
				};
				articleImagePagerViewModels.Add(articleImagePagerViewModel);
			}

			return articleImagePagerViewModels;
		}

		/// <summary>
		/// The default parameters let UpdateUI call this without an event. The previous arrow is
		/// hidden on the first page and the next arrow on the last page. In between, both are
		/// shown.
		/// </summary>
		private void MainViewPagerOnPageSelected(object sender = null, ViewPager.PageSelectedEventArgs pageSelectedEventArgs = null)
		{
			if (_mainViewPager.CurrentItem == 0)
			{
				ToggleButton(false);
				ToggleButton(true, false);
			}
			else if (_mainViewPager.CurrentItem == _mainViewPager.Adapter.Count - 1)
			{
				ToggleButton(false, false);
				ToggleButton(true);
			}
			else
			{
				ToggleButton(false);
				ToggleButton(true);
			}
		}

		/// <summary>
		/// A hide slides the arrow out by its own width, to the left for previous and to the right
		/// for next, while fading it. A show brings it back to 0 and full opacity. The flag is
		/// updated even when no animation runs. Before layout the width is 0, so a hide is only a
		/// fade.
		/// </summary>
		private void ToggleButton(bool isPrevious, bool shouldShow = true)
		{
			var imageView = isPrevious ? _previousImage : _nextImage;
			var isHidden = isPrevious ? _previousHidden : _nextHidden;
			var offset = isPrevious ? -_previousImage.Width : _nextImage.Width;

			if (isHidden && shouldShow)
			{
				imageView.Animate().TranslationX(0).Alpha(1);
			}
			else if (!isHidden && !shouldShow)
			{
				imageView.Animate().TranslationX(offset).Alpha(0);
			}

			if (isPrevious)
			{
				_previousHidden = !shouldShow;
			}
			else
			{
				_nextHidden = !shouldShow;
			}
		}

		/// <summary>
		/// Runs once. It disposes the wrappers of the background, pager and arrow views and drops
		/// the references. The indicator is only set to null.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && !_disposed)
			{
				_disposed = true;
				_viewPagerIndicator = null;
				_background.Dispose();
				_background = null;
				_mainViewPager.Dispose();
				_mainViewPager = null;
				_nextImage.Dispose();
				_nextImage = null;
				_previousImage.Dispose();				
				_previousImage = null;
			}

			base.Dispose(disposing);
		}
	}
}
