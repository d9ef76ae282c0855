/*
 * A ViewPager adapter that keeps a list of page objects and builds a fragment for each one through
 * the factory when the pager asks for a position. Each built fragment is stored as a weak
 * reference keyed by its page object, so callers can look it up without keeping it alive.
 * UpdateData replaces the list and empties that map before notifying the pager. GetItemPosition
 * then finds no old fragment and answers PositionNone, so the pager rebuilds every page.
 * SetPrimaryItem records the fragment now shown, and GetCurrentFragment reads it back.
 */
using System;
using System.Collections.Generic;
using AndroidX.Fragment.App;
using AndroidX.ViewPager.Widget;
using Android.Views;
using OBDEZA.MobileApps.Components.Android;
using OBDEZA.MobileApps.Utilities.Diagnostics;
using IOnPageChangeListener = AndroidX.ViewPager.Widget.ViewPager.IOnPageChangeListener;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.Adapters
{
    public class MHFragmentAdapter<TPageObject, TFragmentFactory> : FragmentStatePagerAdapter
        where TFragmentFactory : IFragmentFactory<TPageObject>
    {
        /// <summary>
        /// Weak reference to the fragment the pager last made primary; it stays null until the
        /// first SetPrimaryItem call.
        /// </summary>
        private WeakReference<Fragment> _currentFragment;

        protected TFragmentFactory Factory { get; }
        protected List<TPageObject> PagesData { get; }
        /// <summary>
        /// Keyed by the page object with its own equality, so two equal page objects share one
        /// entry and the last GetItem for them wins.
        /// </summary>
        protected Dictionary<TPageObject, WeakReference<Fragment>> FragmentsForPages { get; }

        public MHFragmentAdapter(FragmentManager fm, TFragmentFactory factory) : base(fm)
        {
            Factory = factory;
            PagesData = new List<TPageObject>();
            FragmentsForPages = new Dictionary<TPageObject, WeakReference<Fragment>>();
        }

        public void UpdateData(IEnumerable<TPageObject> dataList)
        {
            // The map is emptied before notifying so every fragment built for the old data is
            // reported as PositionNone and gets replaced.
            PagesData.Clear();
            FragmentsForPages.Clear();
            PagesData.AddRange(dataList);
            // A failure while notifying is only logged, and the new data stays in place.
            try
            {
                NotifyDataSetChanged();
            }
            catch (System.Exception exception)
            {
                Logger.Warning(exception, $"Exception in {nameof(MHFragmentAdapter<TPageObject, TFragmentFactory>)} while trying to call {nameof(NotifyDataSetChanged)}.");
            }
        }

        public Fragment GetFragmentForPageObject(TPageObject pageObject)
        {
            // Returns null when no fragment was ever built for this object or when the one built
            // has since been collected.
            if (!FragmentsForPages.TryGetValue(pageObject, out WeakReference<Fragment> result) || !result.TryGetTarget(out Fragment fragment))
            {
                return null;
            }

            return fragment;
        }

        public Fragment GetCurrentFragment()
        {
            if (_currentFragment == null || !_currentFragment.TryGetTarget(out Fragment fragment))
            {
                return null;
            }

            return fragment;
        }

        public override void SetPrimaryItem(ViewGroup container, int position, Java.Lang.Object obj)
        {
            if (obj is not Fragment fragment)
            {
                return;
            }

            // Held weakly so tracking the current page does not keep a fragment alive after the
            // pager drops it.
            _currentFragment = new WeakReference<Fragment>(fragment);
            base.SetPrimaryItem(container, position, obj);
        }

        public override int Count => PagesData.Count;

        public override Fragment GetItem(int position)
        {
            TPageObject pageObject = PagesData[position];
            // Indexing PagesData on the line above already throws when position is past the end, so
            // this check only passes through to the factory.
            Fragment fragment = PagesData.Count > position ? Factory.Create(pageObject) : null;
            // Overwrites any earlier entry for the same page object, so lookups find the newest
            // fragment.
            FragmentsForPages[pageObject] = new WeakReference<Fragment>(fragment);
            return fragment;
        }

        public TPageObject SourceData(int position)
        {
            return PagesData[position];
        }

        /// <summary>
        /// Scans pages in order and matches the fragment by reference, so the first page whose
        /// stored fragment is this one decides the result.
        /// </summary>
        public override int GetItemPosition(Java.Lang.Object obj)
        {
            if (obj is not Fragment fragment)
            {
                return PositionNone;
            }

            for (int i = 0; i < PagesData.Count; i++)
            {
                TPageObject pageObject = PagesData[i];
                if (FragmentsForPages.ContainsKey(pageObject) && FragmentsForPages[pageObject].TryGetTarget(out Fragment f) && f == fragment)
                {
                    return ItemPositionForSourceData(pageObject, i);
                }
            }

            return PositionNone;
        }

        /// <summary>
        /// Hook for subclasses to remap the found index; by default the fragment is reported at the
        /// index where it was found.
        /// </summary>
        protected virtual int ItemPositionForSourceData(TPageObject sourceData, int position)
        {
            return position;
        }
    }
}
