/*
 * Creates a slider page fragment and stores the requested position in its arguments under
 * ArticleImageBehindFragment.KeyArticle, where OnCreateView reads it back.
 */
using Android.OS;
using AndroidX.Fragment.App;
using OBDEZA.MobileApps.Components.Android;
using OBDEZA.MobileApps.NewsApp.Android.Bootstrap;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.Fragments
{
    public class ArticleImageBehindFragmentFactory : IFragmentFactory<int>
    {
        public Fragment Create(int position)
        {
            var fragment = new ArticleImageBehindFragment();

            var bundle = new Bundle();
            bundle.PutInt(ArticleImageBehindFragment.KeyArticle, position);
            fragment.Arguments = bundle;

            return fragment;
        }
    }
}
