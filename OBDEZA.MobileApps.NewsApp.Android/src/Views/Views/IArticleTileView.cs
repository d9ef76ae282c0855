/*
 * Contract for an article tile: a click event, a write-only article, slider and date flags, a UI
 * refresh and a tile background colour.
 */
using System;
using Android.Graphics;
using OBDEZA.MobileApps.NewsApp.Android.Events;
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.Views
{
    public interface IArticleTileView
    {
        event EventHandler<ArticleClickEventArgs>? ArticleClickHandler;
        
        ArticleOverviewItemViewModel Article { set; }
        
        bool PlacedInSlider { get; set; }
        
        bool ShowDate { get; set; }

        void RefreshUI();

        void SetTileBackground(Color color);
    }
}
