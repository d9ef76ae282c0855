/*
 * Shows debug information as one scrolling list. A resolved view model publishes its Items as
 * named sections of entries, and each change of Items is flattened into header and key/value rows
 * that the nested adapter renders. The activity forwards its create, resume and destroy callbacks
 * to the view model and holds the PropertyChanged subscription only from OnCreate to OnDestroy.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Android.App;
using Android.OS;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using Autofac;
using OBDEZA.MobileApps.NewsApp.Android.Views.ViewHolder;
using OBDEZA.MobileApps.NewsApp.MHViewModels;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.Activity
{
    /// <summary>
    /// The debug screen of the "debuginfo=WhoAmi" code: user, push and device information, one
    /// header per section.
    /// </summary>
    [Activity(Theme = "@style/AppTheme", ScreenOrientation = global::Android.Content.PM.ScreenOrientation.Portrait)]
    public class WhoAmiActivity : BaseToolbarActivity
    {
        private readonly WhoAmiViewModel _viewModel;
        private readonly WhoAmiAdapter _adapter = new WhoAmiAdapter();

        public WhoAmiActivity()
        {
            // Resolved in the constructor, so it exists before OnCreate subscribes to it.
            _viewModel = LifetimeScope.Resolve<WhoAmiViewModel>();
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            CreateLayout(ToolbarType.Modal, Resource.Layout.ActivityWhoAmi);
            var list = FindViewById<RecyclerView>(Resource.Id.whoAmiList);
            list.SetLayoutManager(new LinearLayoutManager(this));
            list.SetAdapter(_adapter);

            // Subscribed before ViewCreated, so an Items change raised during ViewCreated is
            // already shown.
            _viewModel.PropertyChanged += ViewModelPropertyChanged;
            _viewModel.ViewCreated();
        }

        protected override void OnResume()
        {
            base.OnResume();
            _viewModel.ViewAppearing();
        }

        protected override void OnDestroy()
        {
            // Unsubscribed first, so nothing the view model raises while it is destroyed reaches
            // the adapter.
            _viewModel.PropertyChanged -= ViewModelPropertyChanged;
            _viewModel.ViewDestroy();
            base.OnDestroy();
        }

        private void ViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName != nameof(WhoAmiViewModel.Items))
            {
                return;
            }

            // Example: sections User with two entries and Device with one give five rows in
            // section order: the User header, two rows, the Device header, one row.
            var items = new List<WhoAmiListItem>();
            foreach (var section in _viewModel.Items)
            {
                items.Add(new WhoAmiListItem { Title = section.Key });
                items.AddRange(section.Value.Select(entry => new KeyValueListItem(entry)));
            }

            // The list is built on whatever thread raised the event and handed to the adapter on
            // the UI thread, where RecyclerView must be changed.
            RunOnUiThread(() => _adapter.SetItems(items));
        }

        /// <summary>
        /// Section headers and their key/value rows in one list.
        /// </summary>
        private class WhoAmiAdapter : RecyclerView.Adapter
        {
            private const int HeaderType = 0;
            private const int KeyValueType = 1;

            private List<WhoAmiListItem> _items = new List<WhoAmiListItem>();

            public override int ItemCount => _items.Count;

            public void SetItems(List<WhoAmiListItem> items)
            {
                // The whole list is replaced and every row is redrawn; the caller's list is kept,
                // not copied.
                _items = items;
                NotifyDataSetChanged();
            }

            /// <summary>
            /// Key/value rows are a subclass of the header item, so only this type test tells them
            /// apart: anything that is not a KeyValueListItem is drawn as a header.
            /// </summary>
            public override int GetItemViewType(int position) => _items[position] is KeyValueListItem ? KeyValueType : HeaderType;

            public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
            {
                var inflater = LayoutInflater.From(parent.Context);
                return viewType == KeyValueType
                    ? new KeyValueViewHolder(inflater.Inflate(Resource.Layout.whoami_key_value_item, parent, false))
                    : new DebugInfoHeaderViewHolder(inflater.Inflate(Resource.Layout.whoami_header_item, parent, false));
            }

            public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
            {
                // The cast holds because a KeyValueViewHolder is only created for the view type of
                // a KeyValueListItem.
                if (holder is KeyValueViewHolder keyValueViewHolder)
                {
                    keyValueViewHolder.SetData((KeyValueListItem)_items[position]);
                }
                else
                {
                    ((DebugInfoHeaderViewHolder)holder).SetData(_items[position]);
                }
            }
        }
    }
}
