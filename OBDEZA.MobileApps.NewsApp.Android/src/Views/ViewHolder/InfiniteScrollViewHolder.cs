/*
 * Binding this cell starts the next page load at once, with no tap needed. A bind with a view
 * model of any other type does nothing.
 */
using Android.Graphics;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.ConstraintLayout.Widget;
using AndroidX.RecyclerView.Widget;
using OBDEZA.MobileApps.NewsApp.Android.Helpers;
using OBDEZA.MobileApps.NewsApp.Screens.Controllers;
using OBDEZA.MobileApps.NewsApp.ViewModels;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.ViewHolder
{
    public class InfiniteScrollViewHolder : RecyclerView.ViewHolder, IOverviewCellViewHolder
    {
        private readonly ArticleListLoadMoreContainerController _loadMoreController;

        public InfiniteScrollViewHolder(View itemView, ArticleListLoadMoreContainerController loadMoreController) : base(itemView)
        {
            _loadMoreController = loadMoreController;
        }

        public SectionTypeCellHelper SectionHelper { get; set; }

        public void SetData(object data)
        {
            if (!(data is ArticleListWidgetViewModel viewModel))
            {
                return;
            }
            // The controller receives the widget's load-more URL on every bind of the cell.
            _loadMoreController.LoadData(viewModel.LoadMoreUrl);
        }
    }
}
