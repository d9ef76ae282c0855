/*
 * A tile cell for a horizontal slider that shows a single article. The constructor makes the inner
 * tile view 65% of the screen width and marks it as placed in a slider. SetData colours the card,
 * hands the article to the tile view, redraws it, and keeps the article for clicks. The click
 * handler is added on attach and removed on detach, so clicks are forwarded only while the holder
 * is on screen. The listener is held weakly, so this holder does not keep it alive.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using AndroidX.CardView.Widget;
using OBDEZA.MobileApps.NewsApp.Android.Events;
using OBDEZA.MobileApps.NewsApp.Android.Helpers;
using OBDEZA.MobileApps.NewsApp.Android.Views.Views;
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;
using RecyclerView = AndroidX.RecyclerView.Widget.RecyclerView;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.ViewHolder
{
	public class ArticleSingleTileViewHolder : RecyclerView.ViewHolder, IViewHolderLifecycle, IArticleItemClickListenerViewHolder
	{
		/// <summary>
		/// Fraction of the screen width that each tile takes. ArticleSliderImageTopViewHolder also
		/// uses it, through GetItemWidth, to work out its recycler height.
		/// </summary>
		private const float ItemWidthRatio = 0.65f;
		private CardView _frameLayoutTile;
		private IArticleTileView _tileView;
		/// <summary>
		/// A weak reference, so the getter returns null once the listener has been collected.
		/// </summary>
		private WeakReference<IArticleItemClickListener> _articleItemClickListener;
		private ArticleOverviewItemViewModel _article;

		public IArticleItemClickListener ArticleItemClickListener
		{
			get
			{
				_articleItemClickListener.TryGetTarget(out var target);
				return target;
			}
			set => _articleItemClickListener = new WeakReference<IArticleItemClickListener>(value);
		}

		public ArticleSingleTileViewHolder(View itemView) : base(itemView)
		{
			_frameLayoutTile = itemView.FindViewById<CardView>(Resource.Id.widget_articles_pulse_article_tile_card_view);
			_tileView = (IArticleTileView) itemView.FindViewById(Resource.Id.widget_articles_pulse_article_tile_view);

			// The tile width is fixed once, when the holder is built, and the height matches the
			// parent.
			using (var layoutParams = new FrameLayout.LayoutParams(GetItemWidth(itemView.Context), ViewGroup.LayoutParams.MatchParent))
			{
				((View) _tileView).LayoutParameters = layoutParams;
			}
			
			_tileView.PlacedInSlider = true;
		}

		public void SetData(ArticleOverviewItemViewModel article, Color bgColor)
		{
			_frameLayoutTile.SetBackgroundColor(bgColor);
			_tileView.Article = article;
			_tileView.RefreshUI();
			// ArticleClicked forwards this stored article, not anything carried in the click
			// event.
			_article = article;
		}

		public void OnAttachedToWindow()
		{
			// Paired with the removal in OnDetachedFromWindow, so repeated attach and detach
			// cycles never leave more than one subscription.
			_tileView.ArticleClickHandler += ArticleClicked;
		}

		public void OnDetachedFromWindow()
		{
			_tileView.ArticleClickHandler -= ArticleClicked;
		}
		
		/// <summary>
		/// For example, a screen 1080 px wide gives (int)(0.65 * 1080) = 702 px.
		/// </summary>
		public static int GetItemWidth(Context context)
		{
			return (int) (ItemWidthRatio * context.Resources.DisplayMetrics.WidthPixels);
		}

		/// <summary>
		/// The sender and event arguments are ignored. The listener gets the article from the last
		/// SetData call and null as its second argument.
		/// </summary>
		private void ArticleClicked(object sender, ArticleClickEventArgs e)
		{
				ArticleItemClickListener.OnArticleItemClicked(_article, null);
		}
	}
}
