/*
 * A ViewPager adapter over a fixed list of config fragments supplied by the caller, returned by
 * index when the pager asks. It also builds the tab views for those pages. Each tab view gets a
 * title and styling from the view model, which the adapter holds only weakly.
 */
using System;
using System.Collections.Generic;
using AndroidX.Fragment.App;
using Android.Content;
using System.Linq;
using OBDEZA.MobileApps.NewsApp.Android.Views.Fragments;
using OBDEZA.MobileApps.NewsApp.MHViewModels;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.Adapters
{
    public class PersonalisedParticlesConfigViewPagerAdapter : FragmentStatePagerAdapter
    {
        private readonly List<PersonalisedParticlesConfigFragment> _fragments;
        private readonly Context _context;
        /// <summary>
        /// Weak reference so the adapter does not keep the view model alive; it is passed on to
        /// each tab view as it is.
        /// </summary>
        private WeakReference<PersonalisedParticlesConfigMHViewModel> _mhViewModel;

        public PersonalisedParticlesConfigViewPagerAdapter(FragmentManager fm, Context context, List<PersonalisedParticlesConfigFragment> fragments, PersonalisedParticlesConfigMHViewModel mhViewModel) : base(fm)
        {
            _fragments = fragments;
            _context = context;
            _mhViewModel = new WeakReference<PersonalisedParticlesConfigMHViewModel>(mhViewModel);
        }

        public override int Count => _fragments.Count;

        public override Fragment GetItem(int position)
        {
            // A position past the end yields null instead of an index exception.
            if (_fragments.Count <= position)
            {
                return null;
            }

            return _fragments.ElementAt(position);
        }

        /// <summary>
        /// Builds a new tab view on every call; the counter is shown only when showCounter is true.
        /// </summary>
        public PersonalisedConfigTabView GetTabView(bool showCounter, string title)
        {
            PersonalisedConfigTabView tabView = new PersonalisedConfigTabView(_context);
            tabView.SetTitle(title);
            tabView.SetStyling(_mhViewModel);

            if (showCounter)
            {
                tabView.ShowCounter();
            }

            return tabView;
        }
    }
}
