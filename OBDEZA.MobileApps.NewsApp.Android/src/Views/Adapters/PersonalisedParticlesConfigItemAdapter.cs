/*
 * A RecyclerView adapter that shows one row per theme. OnCreateViewHolder inflates the row layout
 * and wraps it in a view holder that receives the view model. OnBindViewHolder gives rows
 * alternating backgrounds and passes the theme to the holder. Attach and detach events are
 * forwarded to holders that implement IViewHolderLifecycle. SetThemes swaps the list and refreshes
 * all rows.
 */
using System.Collections.Generic;
using Android.Content;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using Android.Graphics;
using OBDEZA.MobileApps.Components.Android.Extensions;
using OBDEZA.MobileApps.NewsApp.Android.Views.ViewHolder;
using OBDEZA.MobileApps.NewsApp.Models.Widgets.PersonalisedWidget;
using OBDEZA.MobileApps.NewsApp.MHViewModels;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.Adapters
{
    public class PersonalisedParticlesConfigItemAdapter : RecyclerView.Adapter
    {
        private readonly PersonalisedParticlesMHViewModel _mhViewModel;

        private List<Theme> _themes;

        public PersonalisedParticlesConfigItemAdapter(PersonalisedParticlesMHViewModel mhViewModel)
        {
            _mhViewModel = mhViewModel;
            _themes = new List<Theme>();
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            // Holders of any other type are left unbound.
            if (holder is not PersonalisedParticlesConfigItemViewHolderLifecycle personalisedParticlesViewHolder)
                return;

            // Even positions take the view model's alternating color and odd ones stay
            // transparent, so rows 0, 2, 4 are tinted.
            personalisedParticlesViewHolder.SetItemBackgroundColor(position % 2 == 0
                ? _mhViewModel.AlternatingItemBackgroundColor.ToPlatformColor()
                : Color.Transparent);

            personalisedParticlesViewHolder.SetData(_themes[position]);
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            // Inflated without attaching to the parent, because the RecyclerView adds the row
            // itself.
            var personalisedParticlesConfigItemView = (parent.Context.GetSystemService(Context.LayoutInflaterService) as LayoutInflater).Inflate(Resource.Layout.personalised_widget_config_item_layout, parent, false);
            var viewHolder = new PersonalisedParticlesConfigItemViewHolderLifecycle(personalisedParticlesConfigItemView, _mhViewModel);
            return viewHolder;
        }

        public override void OnViewAttachedToWindow(Java.Lang.Object holder)
        {
            base.OnViewAttachedToWindow(holder);
            // Lets the holder start work when its row becomes visible and stop it in the matching
            // detach handler below.
            if (holder is IViewHolderLifecycle lifecycleHolder)
            {
                lifecycleHolder.OnAttachedToWindow();
            }
        }

        public override void OnViewDetachedFromWindow(Java.Lang.Object holder)
        {
            base.OnViewDetachedFromWindow(holder);
            if (holder is IViewHolderLifecycle lifecycleHolder)
            {
                lifecycleHolder.OnDetachedFromWindow();
            }
        }

        public override int ItemCount => _themes.Count;

        public void SetThemes(List<Theme> themes)
        {
            // The caller's list is kept by reference, not copied, so later edits to it show only
            // after another notify.
            _themes = themes;
            NotifyDataSetChanged();
        }
    }
}
