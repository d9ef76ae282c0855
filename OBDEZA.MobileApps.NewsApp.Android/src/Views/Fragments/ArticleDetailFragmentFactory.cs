/*
 * Picks the article-detail fragment for a view model and passes the whole model to it as a JSON
 * string in the fragment's arguments bundle. Create tests in a fixed order: Brooklyn templates
 * first, then plus articles while authentication is enabled, then all other articles. In the last
 * two cases the newspaper id picks a CALVILIN, TALDAVEX or default fragment. Brooklyn fragments
 * get their JSON under a different bundle key from the others, so each fragment has to read its
 * own key. The only state is the injected parser and authentication configuration, so calls need
 * no particular order.
 */
using Android.OS;
using AndroidX.Fragment.App;
using OBDEZA.MobileApps.Components.Android;
using OBDEZA.MobileApps.NewsApp.Android.Views.Fragments.CALVILIN;
using OBDEZA.MobileApps.NewsApp.Android.Views.Fragments.Default;
using OBDEZA.MobileApps.NewsApp.Android.Views.Fragments.TALDAVEX;
using OBDEZA.MobileApps.NewsApp.Models.ApiModels;
using OBDEZA.MobileApps.NewsApp.ViewModels;
using OBDEZA.MobileApps.Services.Parsers;
using OBDEZA.MobileApps.Utilities.Configuration;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.Fragments
{
    public class ArticleDetailFragmentFactory : IFragmentFactory<ArticleDetailViewModel>
    {
        /// <summary>
        /// Expression-bodied, so it is evaluated on every read, but it gives the same literal each
        /// time; both switches in Create compare against it.
        /// </summary>
        private string NewspaperId => "RENVOLIN";
        /// <summary>
        /// Fully qualified, but the same IJsonParser type as the constructor parameter; every
        /// branch uses it to serialize the entire view model.
        /// </summary>
        private readonly OBDEZA.MobileApps.Services.Parsers.IJsonParser _jsonParser;
        /// <summary>
        /// Only AuthenticationDisabled is read: when it is true, plus articles skip the plus block
        /// and fall through to the ordinary fragments.
        /// </summary>
        private readonly IAuthenticationConfiguration _authenticationConfiguration;
        public ArticleDetailFragmentFactory(IJsonParser jsonParser, IAuthenticationConfiguration authenticationConfiguration)
        {
            _authenticationConfiguration = authenticationConfiguration;
            _jsonParser = jsonParser;
        }

        /// <summary>
        /// Each call builds a new fragment. Only TemplateType and IsPlus steer the choice, and a
        /// null data throws on the first of these reads.
        /// </summary>
        public Fragment Create(ArticleDetailViewModel data)
        {
            // This test comes before the plus check, so a Brooklyn article that also has IsPlus
            // set still gets the Brooklyn fragment.
            if (data.TemplateType == TemplateType.BrooklynArticle ||
                data.TemplateType == TemplateType.BrooklynPremium)
            {
                Fragment brooklyFragment = new BrooklynArticleDetailFragment();
                var brooklyBundle = new Bundle();
                // This key differs from the "com.valnerio.articledetail" key used by every other
                // branch.
                brooklyBundle.PutString("com.valnerio.brooklynarticledetail",
                _jsonParser.SerializeObject(data));
                // The model goes into Arguments rather than a field, because Android keeps a
                // fragment's arguments bundle when it recreates the fragment.
                brooklyFragment.Arguments = brooklyBundle;
                return brooklyFragment;
            }

            // Example: IsPlus true with AuthenticationDisabled true fails this test, so the
            // article reaches the second switch and gets a non-plus fragment.
            if (data.IsPlus && !_authenticationConfiguration.AuthenticationDisabled)
            {
                // NewspaperId always returns "RENVOLIN", so both switches currently end in their
                // default branch.
                switch (NewspaperId)
                {
                    case "CALVILIN":
                        {
                            Fragment fragment = new CALVILINPlusArticleDetailFragment();
                            var bundle = new Bundle();
                            bundle.PutString("com.valnerio.articledetail", _jsonParser.SerializeObject(data));
                            fragment.Arguments = bundle;
                            return fragment;
                        }
                    case "NHD":
                    // These ids all share the TALDAVEX fragments.
                    case "LD":
                    case "HD":
                    case "YC":
                    case "GE":
                        {
                            Fragment fragment = new TALDAVEXPlusArticleDetailFragment();
                            var bundle = new Bundle();
                            bundle.PutString("com.valnerio.articledetail", _jsonParser.SerializeObject(data));
                            fragment.Arguments = bundle;
                            return fragment;
                        }
                    default:
                        {
                            Fragment fragment = new DefaultPlusArticleDetailFragment();
                            var bundle = new Bundle();
                            bundle.PutString("com.valnerio.articledetail", _jsonParser.SerializeObject(data));
                            fragment.Arguments = bundle;
                            return fragment;
                        }
                }
            }

            // Reached by non-Brooklyn articles that are not plus, and by plus articles when
            // authentication is disabled.
            switch (NewspaperId)
            {
                case "CALVILIN":
                    {
                        Fragment fragment = new CALVILINArticleDetailFragment();
                        var bundle = new Bundle();
                        bundle.PutString("com.valnerio.articledetail", _jsonParser.SerializeObject(data));
                        fragment.Arguments = bundle;
                        return fragment;
                    }
                case "NHD":
                case "LD":
                case "HD":
                case "YC":
                case "GE":
                    {
                        Fragment fragment = new TALDAVEXArticleDetailFragment();
                        var bundle = new Bundle();
                        bundle.PutString("com.valnerio.articledetail", _jsonParser.SerializeObject(data));
                        fragment.Arguments = bundle;
                        return fragment;
                    }
                default:
                    {
                        Fragment fragment = new DefaultArticleDetailFragment();
                        var bundle = new Bundle();
                        bundle.PutString("com.valnerio.articledetail", _jsonParser.SerializeObject(data));
                        fragment.Arguments = bundle;
                        return fragment;
                    }
            }
        }
    }
}
