/*
 * Shows two articles side by side in one list row. SetData takes a list and gives its first item
 * to the left tile and its second to the right tile. Taps on either tile are forwarded to a weakly
 * held click listener, together with the row's SectionHelper. The forwarding is wired only between
 * OnAttachedToWindow and OnDetachedFromWindow.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Graphics;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using OBDEZA.MobileApps.NewsApp.Android.Events;
using OBDEZA.MobileApps.NewsApp.Android.Helpers;
using OBDEZA.MobileApps.NewsApp.Android.Views.Views;
using OBDEZA.MobileApps.NewsApp.Helpers;
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.ViewHolder
{
    public class ArticleTiledViewHolder : RecyclerView.ViewHolder, IOverviewCellViewHolder, IViewHolderLifecycle, IBackgroundColorViewHolder, IArticleItemClickListenerViewHolder
    {
        private IArticleTileView _leftArticle;
        private IArticleTileView _rightArticle;
        private bool _disposed;

        public SectionTypeCellHelper SectionHelper { get; set; }

        /// <summary>
        /// The listener is held through a WeakReference, so this holder does not keep it alive.
        /// Once the target is collected, the getter returns null and ArticleClicked does nothing.
        /// </summary>
        public IArticleItemClickListener ArticleItemClickListener
        {
            get
            {
                _articleItemClickListener.TryGetTarget(out var articleItemClickListener);
                return articleItemClickListener;
            }
            set => _articleItemClickListener = new WeakReference<IArticleItemClickListener>(value);
        }

        private WeakReference<IArticleItemClickListener> _articleItemClickListener;

        public ArticleTiledViewHolder(View view) : base(view)
        {
            // The layout must contain both ids and both views must implement IArticleTileView,
            // otherwise this cast throws.
            _leftArticle = (IArticleTileView)view.FindViewById(Resource.Id.articleViewLeft);
            _leftArticle.PlacedInSlider = false;
            _rightArticle = (IArticleTileView)view.FindViewById(Resource.Id.articleViewRight);
            _rightArticle.PlacedInSlider = false;
        }

        public void SetData(object data)
        {
            // data must be a List<ArticleOverviewItemViewModel>; any other type makes the cast
            // throw.
            List<ArticleOverviewItemViewModel> articleItems = (List<ArticleOverviewItemViewModel>)data;
            _leftArticle.Article = articleItems.FirstOrDefault();
            _leftArticle.RefreshUI();
            // With a one-item list the right tile gets null, and with an empty list both tiles do.
            // RefreshUI still runs for each tile.
            _rightArticle.Article = articleItems.Count > 1 ? articleItems[1] : null;
            _rightArticle.RefreshUI();
        }

        public void SetBackgroundColor(Color backgroundColor, Color itemColor)
        {
            ItemView.SetBackgroundColor(backgroundColor);
            _leftArticle?.SetTileBackground(itemColor);
            _rightArticle?.SetTileBackground(itemColor);
        }

        public void OnAttachedToWindow()
        {
            // This must stay paired with OnDetachedFromWindow. Attaching twice without a detach
            // would add the handler twice, and one tap would then notify the listener twice.
            _leftArticle.ArticleClickHandler += ArticleClicked;
            _rightArticle.ArticleClickHandler += ArticleClicked;
        }

        public void OnDetachedFromWindow()
        {
            _leftArticle.ArticleClickHandler -= ArticleClicked;
            _rightArticle.ArticleClickHandler -= ArticleClicked;
        }

        private void ArticleClicked(object sender, ArticleClickEventArgs e)
        {
            // Both tiles share this handler, so the clicked article is taken from the event args
            // rather than from a field.
            ArticleItemClickListener?.OnArticleItemClicked(e.Article, SectionHelper);
        }

        protected override void Dispose(bool disposing)
        {
            // The _disposed flag makes repeated calls skip the cleanup. After disposal the tile
            // fields are null, so SetData or OnAttachedToWindow must not be called again.
            if (disposing && !_disposed)
            {
                _disposed = true;
                _leftArticle = null;
                _rightArticle = null;
            }
            base.Dispose(disposing);
        }
    }
}
