/*
 * Shows a searchable list of personalised themes, or the user's saved list, together with an
 * empty-state panel. The host activity, either the config or the onboarding activity, supplies the
 * shared view model. OnCreateView builds the views in a fixed order: view model first, then texts
 * and buttons, adapter, recycler and search view. Event handlers are attached in OnResume and
 * detached in OnPause. The hosting code pushes data in through SetThemes, SetEmptyStateTitle and
 * SetEmptyState, and search input is forwarded to the view model's commands.
 */
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using OBDEZA.MobileApps.NewsApp.Android.Events;
using OBDEZA.MobileApps.NewsApp.Android.Views.Activity;
using OBDEZA.MobileApps.NewsApp.Android.Views.Adapters;
using OBDEZA.MobileApps.NewsApp.MHViewModels;
using OBDEZA.MobileApps.Components.Android.Extensions;
using System;
using System.Collections.Generic;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.Fragments
{
    public class PersonalisedParticlesConfigFragment : AndroidX.Fragment.App.Fragment
    {
        /// <summary>
        /// A weak reference is used so the fragment does not keep the activity-owned view model
        /// alive on its own.
        /// </summary>
        private WeakReference<PersonalisedParticlesMHViewModel> _mhViewModel;
        private RecyclerView _recyclerView;
        private SearchView _searchView;
        private LinearLayout _emptyState;

        private TextView _textViewEmptyListTitle;
        private TextView _textViewEmptyListSubtitle;
        private Button _buttonMySelectionEmptyState;
        private ImageView _imageViewEmptyList;

        /// <summary>
        /// Both the adapter and the last themes persist across view recreation; the adapter is
        /// reused and the themes are reapplied.
        /// </summary>
        private PersonalisedParticlesConfigItemAdapter _adapter;
        private List<Models.Widgets.PersonalisedWidget.Theme> _themes;
        /// <summary>
        /// This flag is read only during OnCreateView, so it must be set before the view is created
        /// to take effect.
        /// </summary>
        public bool IsSavedList { get; set; }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.fragment_personalised_particles_config, container, false);

            // The view model must be resolved before the setup calls, because all of them style or
            // bind from it.
            InitViewModel();

            _mhViewModel.TryGetTarget(out var viewModel);

            SetupTextAndButtons(view, viewModel);
            SetupAdapter(viewModel);
            SetupRecyclerView(view);
            SetupSearchView(view, viewModel);

            return view;
        }

        public override void OnResume()
        {
            base.OnResume();

            // Handlers are attached on resume and removed on pause, so each handler is subscribed
            // once while the fragment is visible and never twice.
            _searchView.SearchButtonClicked += SearchViewOnSearchButtonClicked;
            _searchView.SearchTextUpdatedHandler += SearchViewOnSearchTextUpdatedHandler;

            _buttonMySelectionEmptyState.Click += ButtonMySelectionEmptyStateOnClick;
        }

        public override void OnPause()
        {
            base.OnPause();

            _searchView.SearchButtonClicked -= SearchViewOnSearchButtonClicked;
            _searchView.SearchTextUpdatedHandler -= SearchViewOnSearchTextUpdatedHandler;

            _buttonMySelectionEmptyState.Click -= ButtonMySelectionEmptyStateOnClick;
        }

        /// <summary>
        /// The empty-state views are disposed and cleared, and the search view reference is dropped
        /// before the base teardown.
        /// </summary>
        public override void OnDestroy()
        {
            _searchView = null;
            _emptyState?.Dispose();
            _emptyState = null;
            _textViewEmptyListTitle?.Dispose();
            _textViewEmptyListTitle = null;
            _textViewEmptyListSubtitle?.Dispose();
            _textViewEmptyListSubtitle = null;
            _buttonMySelectionEmptyState?.Dispose();
            _buttonMySelectionEmptyState = null;
            _imageViewEmptyList?.Dispose();
            _imageViewEmptyList = null;

            base.OnDestroy();
        }

        /// <summary>
        /// Both host activities expose MHViewModel, and it is cast to the personalised type. The
        /// first matching activity type wins.
        /// </summary>
        private void InitViewModel()
        {
            if (Activity is PersonalisedParticlesConfigActivity activity)
            {
                _mhViewModel = new WeakReference<PersonalisedParticlesMHViewModel>((PersonalisedParticlesMHViewModel)activity.MHViewModel);
                return;
            }
            if(Activity is PersonalisedParticlesOnboardingActivity onboardingActivity)
            {
                _mhViewModel = new WeakReference<PersonalisedParticlesMHViewModel>((PersonalisedParticlesMHViewModel)onboardingActivity.MHViewModel);
                return;
            }
        }

        private void SetupTextAndButtons(View view, PersonalisedParticlesMHViewModel mhViewModel)
        {
            _emptyState = view.FindViewById<LinearLayout>(Resource.Id.emptyState);
            _textViewEmptyListTitle = view.FindViewById<TextView>(Resource.Id.textViewEmptyListTitle);
            _textViewEmptyListSubtitle = view.FindViewById<TextView>(Resource.Id.textViewEmptyListSubtitle);
            _buttonMySelectionEmptyState = view.FindViewById<Button>(Resource.Id.followButtonEmptyList);
            _imageViewEmptyList = view.FindViewById<ImageView>(Resource.Id.imageViewEmptyList);

            // In saved-list mode the title, subtitle and follow button come from the selection
            // texts. Otherwise the title is blank, the subtitle is the generic empty-state text
            // and the button is hidden.
            _textViewEmptyListTitle.Text = IsSavedList ? mhViewModel.MySelectionEmptyStateTitleText : string.Empty;
            _textViewEmptyListSubtitle.Text = IsSavedList ? mhViewModel.MySelectionEmptyStateSubtitleText : mhViewModel.EmptyStateSubtitle;
            _buttonMySelectionEmptyState.Text = mhViewModel.MySelectionEmptyStateButtonText;
            _buttonMySelectionEmptyState.Visibility = IsSavedList ? ViewStates.Visible : ViewStates.Gone;

            _textViewEmptyListTitle.Typeface = mhViewModel.EmptyStateTitleFont.ToPlatformFont();
            _textViewEmptyListTitle.TextSize = mhViewModel.EmptyStateTitleFont.Size;
            _textViewEmptyListTitle.SetTextColor(mhViewModel.ItemForegroundColor.ToPlatformColor());

            _textViewEmptyListSubtitle.Typeface = mhViewModel.EmptyStateSubtitleFont.ToPlatformFont();
            _textViewEmptyListSubtitle.TextSize = mhViewModel.EmptyStateSubtitleFont.Size;
            _textViewEmptyListSubtitle.SetTextColor(mhViewModel.ItemForegroundColor.ToPlatformColor());

            _buttonMySelectionEmptyState.SetBackgroundColor(mhViewModel.FollowButtonHighlightedBackgroundColor.ToPlatformColor());
            _buttonMySelectionEmptyState.SetTextColor(mhViewModel.BackgroundColor.ToPlatformColor());

            // Saved lists show the star outline icon, and search lists show the personalised
            // search icon.
            _imageViewEmptyList.SetImageResource(IsSavedList ? Resource.Mipmap.ic_star_outline : Resource.Mipmap.personalisedsearch);
        }

        /// <summary>
        /// The adapter is created only once. Themes that arrived through SetThemes before the view
        /// existed are applied here.
        /// </summary>
        private void SetupAdapter(PersonalisedParticlesMHViewModel mhViewModel)
        {
            if (_adapter == null)
            {
                _adapter = new PersonalisedParticlesConfigItemAdapter(mhViewModel);
            }
            if (_themes != null)
            {
                _adapter?.SetThemes(_themes);
            }
        }

        private void SetupRecyclerView(View view)
        {
            _recyclerView = view.FindViewById<RecyclerView>(Resource.Id.recyclerView);
            _recyclerView.SetLayoutManager(new LinearLayoutManager(Context));
            _recyclerView.SetAdapter(_adapter);
        }

        /// <summary>
        /// Saved lists hide the search view entirely and skip its styling.
        /// </summary>
        private void SetupSearchView(View view, PersonalisedParticlesMHViewModel mhViewModel)
        {
            _searchView = view.FindViewById<SearchView>(Resource.Id.personalisedParticlesSearchView);

            if (IsSavedList)
            {
                _searchView.Visibility = ViewStates.Gone;

                return;
            }

            _searchView.SetIconTint(global::Android.Graphics.Color.Gray);
            _searchView.SearchHint = mhViewModel.SearchBarHint;
            _searchView.IgnoreSearchButtonClick = true;
        }

        /// <summary>
        /// The button navigates only when the host is the config activity; under onboarding it does
        /// nothing.
        /// </summary>
        private void ButtonMySelectionEmptyStateOnClick(object sender, EventArgs e)
        {
            if (Activity is PersonalisedParticlesConfigActivity activity)
            {
                activity.NavigateToSuggestionTab();
            }
        }

        /// <summary>
        /// Every text change runs SearchCommand on the host's view model. The view model is looked
        /// up again from Activity rather than through the weak reference.
        /// </summary>
        private void SearchViewOnSearchTextUpdatedHandler(object sender, SearchEventArgs e)
        {
            if (Activity is PersonalisedParticlesConfigActivity activity)
            {
                ((PersonalisedParticlesMHViewModel)activity.MHViewModel).SearchCommand.Execute(e.SearchText);
                return;
            }
            if(Activity is PersonalisedParticlesOnboardingActivity onboarding)
            {
                ((PersonalisedParticlesMHViewModel)onboarding.MHViewModel).SearchCommand.Execute(e.SearchText);
            }
        }

        /// <summary>
        /// The search button runs ExTendedSearchCommand instead, with the same host lookup as text
        /// updates.
        /// </summary>
        private void SearchViewOnSearchButtonClicked(object sender, SearchEventArgs e)
        {
            if (Activity is PersonalisedParticlesConfigActivity activity)
            {
                ((PersonalisedParticlesMHViewModel)activity.MHViewModel).ExTendedSearchCommand.Execute(e.SearchText);
                return;
            }
            if(Activity is PersonalisedParticlesOnboardingActivity onboarding)
            {
                ((PersonalisedParticlesMHViewModel)onboarding.MHViewModel).ExTendedSearchCommand.Execute(e.SearchText);
            }
        }

        /// <summary>
        /// Themes are cached so that an adapter created later still receives them; if an adapter
        /// already exists, it is updated now.
        /// </summary>
        public void SetThemes(List<Models.Widgets.PersonalisedWidget.Theme> themes)
        {
            _themes = themes;
            _adapter?.SetThemes(themes);
        }

        /// <summary>
        /// This relies on OnCreateView having run, because the title view is looked up there.
        /// </summary>
        public void SetEmptyStateTitle(string text)
        {
            _textViewEmptyListTitle.Text = text;
        }

        /// <summary>
        /// Before the views exist this call does nothing. Once they exist, the list and the empty
        /// panel are shown as opposites: show=true hides the list and shows the panel.
        /// </summary>
        public void SetEmptyState(bool show)
        {
            if (_recyclerView == null || _emptyState == null)
            {
                return;
            }

            _recyclerView.Visibility = show ? ViewStates.Gone : ViewStates.Visible;
            _emptyState.Visibility = show ? ViewStates.Visible : ViewStates.Gone;
        }
    }
}
