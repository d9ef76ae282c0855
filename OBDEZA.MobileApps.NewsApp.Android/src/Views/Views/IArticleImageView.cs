/*
 * Contract for a disposable article image view covering aspect ratio, placeholder use, image
 * loading with CDN properties, a gradient, a badge count and a plus image. The three SetImage
 * overloads add parameters step by step, from the image alone to image with overlay type, badge
 * count and credit.
 */
using System;
using OBDEZA.MobileApps.NewsApp.Helpers;
using OBDEZA.MobileApps.NewsApp.Models.ApiModels;
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;
using OBDEZA.MobileApps.NewsApp.Models.Configuration.ArticleTeaser;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.Views
{
	public interface IArticleImageView : IDisposable
	{
		void SetAspectRatio(float aspectRatio);

        bool AlwaysUsePlaceholder { get; set; }
		void SetImage(ImageViewModel image, CdnImageProperties properties);
        void SetImage(ImageViewModel image, OverlayType type, int badgeCount, CdnImageProperties properties);
        void SetImage(ImageViewModel image, OverlayType type, int badgeCount, string credit, CdnImageProperties properties);
        void ShowGradient();
        
        bool ShowBadgeCount { get; set; }

        void ShowHidePlusImage(bool show, ArticleTeaserPlusImagePosition plusImagePosition = default);
    }
}
