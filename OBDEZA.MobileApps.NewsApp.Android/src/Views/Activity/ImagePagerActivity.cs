/*
 * Shows an article's images in a pager. The article arrives as JSON in the intent, the fragment
 * factory makes one page per image, and the indicator follows the pager.
 */
using System.Collections.Generic;
using Android.App;
using Android.OS;
using Autofac;
using OBDEZA.MobileApps.Components.Android;
using OBDEZA.MobileApps.NewsApp.Android.Views.Adapters;
using OBDEZA.MobileApps.NewsApp.Android.Views.ViewPagers;
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;
using OBDEZA.MobileApps.NewsApp.ViewModels;
using OBDEZA.MobileApps.Services.Parsers;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.Activity
{
    /// <summary>
    /// The images of an article, one image fragment per page, with a dot per image.
    /// </summary>
    [Activity(Theme = "@style/AppTheme", ScreenOrientation = global::Android.Content.PM.ScreenOrientation.Portrait)]
    public class ImagePagerActivity : BaseToolbarActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            CreateLayout(ToolbarType.Modal, Resource.Layout.ActivityImagePager);

            // The article is parsed from the intent's JSON string. A null result or a missing
            // image list gives an empty pager rather than an error.
            var article = LifetimeScope.Resolve<IJsonParser>().ParseJson<ArticleDetailViewModel>(NavigationService.GetIntentString(this));
            var adapter = new MHFragmentAdapter<ImageViewModel, IFragmentFactory<ImageViewModel>>(SupportFragmentManager,
                LifetimeScope.Resolve<IFragmentFactory<ImageViewModel>>());

            var viewPager = FindViewById<ImagePagerViewPager>(Resource.Id.imagePager);
            viewPager.Adapter = adapter;
            adapter.UpdateData(article?.Images ?? new List<ImageViewModel>());
            // The indicator is linked only after the pager already has its adapter and data.
            FindViewById<MHFragmentIndicator>(Resource.Id.imagePagerIndicator).ViewPager = viewPager;
        }
    }
}
