/*
 * Contract for a disposable article list item that is reset with an article, style and line
 * settings, then adjusted in margins and minimum height. Only ResetViewData has defaults: default
 * label setting, date hidden, title span off.
 */
using System;
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;
using OBDEZA.MobileApps.NewsApp.ViewModels;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.Views
{
    public interface IArticleListItemView : IDisposable
    {
        void ResetViewData(ArticleOverviewItemViewModel article, ArticleListItemViewStyle viewStyle, ArticleListItemViewLineSettings maxLineSettings, LabelSetting labelSetting = default, bool hideDate = true, bool enableTitleSpan = false);
        
        void UpdateTeaserMargins(int left, int top, int right, int bottom);
        
        void SetMinimumHeight(int height);
    }
}
