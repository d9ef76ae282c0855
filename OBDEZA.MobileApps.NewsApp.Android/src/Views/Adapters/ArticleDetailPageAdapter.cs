/*
 * Feeds a pager with one article-detail fragment for each entry in a list of overview items. Each
 * page is built on demand: the overview item is mapped to a detail view model, the factory creates
 * the fragment, and the fragment's arguments get its position, the total count and the count-badge
 * settings. GetItemPosition reports every item as gone, so any data-set change rebuilds all pages.
 * SetPrimaryItem records the fragment currently shown, and callers reach it through
 * CurrentFragment.
 */
using Android.OS;
using Android.Views;
using AndroidX.Fragment.App;
using Java.Lang;
using OBDEZA.MobileApps.Components.Android;
using OBDEZA.MobileApps.NewsApp.Mappers;
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;
using OBDEZA.MobileApps.NewsApp.ViewModels;
using OBDEZA.MobileApps.Utilities.Diagnostics;
using System.Collections.Generic;
using Object = Java.Lang.Object;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.Adapters
{
    public class ArticleDetailPageAdapter : FragmentStatePagerAdapter
    {
        private readonly IViewModelMapper<ArticleOverviewItemViewModel, ArticleDetailViewModel> _articleDetailViewModelMapper;
        private readonly IFragmentFactory<ArticleDetailViewModel> _fragmentFactory;
        private readonly bool _showArticleCount;
        private readonly int _articleCount;
        private readonly string _colorForCountViewInHex;

        public Fragment CurrentFragment { get; private set; }

        public ArticleDetailPageAdapter(FragmentManager fm, 
            IFragmentFactory<ArticleDetailViewModel> fragmentFactory, 
                List<ArticleOverviewItemViewModel> articles, 
                    IViewModelMapper<ArticleOverviewItemViewModel, ArticleDetailViewModel> articleDetailViewModelMapper, 
                        string colorForCountViewInHex,
                            bool showArticleCount) : base(fm)
        {
            _articleDetailViewModelMapper = articleDetailViewModelMapper;
            _fragmentFactory = fragmentFactory;
            Articles = articles;
            // The count is taken once here, so later changes to Articles do not change the page
            // count; a list of 5 items gives 5 pages even if Articles later grows to 6.
            _articleCount = articles.Count;
            _showArticleCount = showArticleCount;
            _colorForCountViewInHex = colorForCountViewInHex;
        }

        public List<ArticleOverviewItemViewModel> Articles { get; }

        public override int Count => _articleCount;

        public override Fragment GetItem(int position)
        {
            var fragment = _fragmentFactory.Create(_articleDetailViewModelMapper.MapToViewModel(Articles[position]));
            // PutInt is called directly on Arguments, so the factory must return a fragment whose
            // Arguments bundle is non-null; these values tell the fragment it is, say, page 2 of
            // 5, and whether and in what colour to show that count.
            fragment.Arguments.PutInt("com.valnerio.articledetail.position", position);
            fragment.Arguments.PutInt("com.valnerio.articledetail.count", Count);
            fragment.Arguments.PutBoolean("com.valnerio.articledetail.showcount", _showArticleCount);
            fragment.Arguments.PutString("com.valnerio.articledetail.counthexcolor", _colorForCountViewInHex);
            return fragment;
        }

        public override int GetItemPosition(Object @object)
        {
            // Returning PositionNone makes the pager treat every existing fragment as stale after
            // NotifyDataSetChanged, so all pages are destroyed and recreated through GetItem.
            return PositionNone;
        }

        public override void DestroyItem(ViewGroup container, int position, Object @object)
        {
            // The base destroy runs only when both arguments are present; otherwise a warning with
            // the type name of the non-null argument is logged and the page is left alone.
            if (container == null || @object == null)
            {
                Logger.Warning("Something was null in ArticleDetailPageAdapter", new Dictionary<string, string>
                {
                    { "not null object", (container ?? @object).GetType().Name }
                });
            }
            else
            {
                base.DestroyItem(container, position, @object);
            }
        }

        public override void SetPrimaryItem(ViewGroup container, int position, Object @object)
        {
            // Only Fragment instances are recorded, so for any other object CurrentFragment keeps
            // its previous value.
            if (@object is Fragment currentFragment)
            {
                CurrentFragment = currentFragment;
            }

            base.SetPrimaryItem(container, position, @object);
        }
    }
}
