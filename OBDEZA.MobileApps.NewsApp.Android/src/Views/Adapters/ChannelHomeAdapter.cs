/*
 * Supplies the fragments for the channel home pager. Pages whose SectionId matches the configured
 * region, selection or my-news section get their dedicated fragment from the factory, and every
 * other page gets a generic fragment built from its data. Each created fragment is recorded weakly
 * in FragmentsForPages under its page data. ItemPositionForSourceData reports PositionNone for the
 * three special sections and keeps the position for all other pages.
 */
using AndroidX.Fragment.App;
using OBDEZA.MobileApps.NewsApp.Android.Views.Fragments;
using OBDEZA.MobileApps.NewsApp.Android.Views.Fragments.Dtos;
using OBDEZA.MobileApps.NewsApp.Models.Configuration;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.Adapters
{
    public class ChannelHomeAdapter : MHFragmentAdapter<FragmentChannelHomepageDto, ChannelHomeFragmentFactory>
    {
        private readonly IRegionSectionConfiguration _regionConfiguration;
        private readonly IMySelectionSectionConfiguration _selectionConfiguration;
        private readonly IMyNewsEditionConfiguration _myNewsConfiguration;

        public ChannelHomeAdapter(FragmentManager fm,
            ChannelHomeFragmentFactory factory,
            IRegionSectionConfiguration regionConfiguration,
            IMySelectionSectionConfiguration selectionConfiguration,
            IMyNewsEditionConfiguration myNewsConfiguration) : base(fm, factory)
        {
            _regionConfiguration = regionConfiguration;
            _selectionConfiguration = selectionConfiguration;
            _myNewsConfiguration = myNewsConfiguration;
        }

        public override Fragment GetItem(int position)
        {
            // An out-of-range position yields null instead of throwing.
            var data = PagesData.Count > position ? PagesData[position] : null;
            if(data == null) return null;
			
		    Fragment fragment;
		    // The Guid.Empty guard stops an unconfigured section from matching pages whose
		    // SectionId is also empty. Checks run in order region, selection, my-news, so if two
		    // configurations share an id the earlier one wins.
		    if(_regionConfiguration.SectionId != System.Guid.Empty && data.SectionId.Equals(_regionConfiguration.SectionId))
		    {
		        // City fragment
			    fragment = Factory.CreateCitiesFragment();
		    }
            else if (_selectionConfiguration.SectionId != System.Guid.Empty && data.SectionId.Equals(_selectionConfiguration.SectionId))
		    {
			    fragment = Factory.CreateMySelectionFragment();
            }
            else if (_myNewsConfiguration.SectionId != System.Guid.Empty && data.SectionId.Equals(_myNewsConfiguration.SectionId))
            {
                fragment = Factory.CreateMyEditionFragment();
		    }
            else
            {
                // Any page that is not one of the three special sections is built from its own
                // data.
                fragment = Factory.Create(data);
            }
            
            // Adds a new entry or replaces the old one. The reference is weak, so this map alone
            // does not keep the fragment alive.
            if(!FragmentsForPages.ContainsKey(data))
                FragmentsForPages.Add(data, new System.WeakReference<Fragment>(fragment));
            else
                FragmentsForPages[data] = new System.WeakReference<Fragment>(fragment);
			
            return fragment;
        }

        protected override int ItemPositionForSourceData(FragmentChannelHomepageDto sourceData, int position)
        {
            // Unlike GetItem, this has no Guid.Empty guard, so a page with an empty SectionId
            // matches any unconfigured section and also gets PositionNone.
            if (sourceData.SectionId.Equals(_regionConfiguration.SectionId) ||
                sourceData.SectionId.Equals(_selectionConfiguration.SectionId) ||
                sourceData.SectionId.Equals(_myNewsConfiguration.SectionId))
                return PositionNone;
            
            return position;
        }
    }
}
