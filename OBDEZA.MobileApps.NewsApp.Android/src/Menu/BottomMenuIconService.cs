/*
 * Supplies bottom tab bar icons as Drawables. GetIcon gets the selected and unselected file paths
 * for a tab position from the base class and asks it whether the external icons apply. If they do,
 * it builds a StateListDrawable from the two files. Otherwise it falls back to a bundled selector
 * resource for that position. ResizeAndSaveImage does nothing here, so the icon files are used
 * exactly as stored.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Util;
using OBDEZA.MobileApps.Components.Android.Helpers;
using OBDEZA.MobileApps.Components.Settings;
using OBDEZA.MobileApps.NewsApp.Menu;
using OBDEZA.MobileApps.NewsApp.Screens.ViewModels.Menu;
using OBDEZA.MobileApps.Services.Network;
using OBDEZA.MobileApps.Utilities.Diagnostics;
using OBDEZA.MobileApps.Utilities.Interfaces;
using AndroidX.Core.Content;
using Path = System.IO.Path;

namespace OBDEZA.MobileApps.NewsApp.Android.Menu
{
	public class BottomMenuIconService : BaseBottomMenuIconService<Drawable>
	{
		public BottomMenuIconService(ISettingsStorage settingsStorage, IHttpClientFactory httpClientFactory, IFileSystem fileSystem) : base(settingsStorage, httpClientFactory, fileSystem)
		{
		}

		public override Drawable GetIcon(MenuItemViewModel menuItem, int position)
		{
			(string selectedPath, string unselectedPath) = GetFilePaths(position);

			if (LoadIconFromExternalSource(menuItem, (selectedPath, unselectedPath)))
			{
				// CreateFromPath gives null for a file it cannot decode, which leaves that state
				// without an image.
				Drawable selectedDrawable = Drawable.CreateFromPath(selectedPath);
				Drawable unselectedDrawable = Drawable.CreateFromPath(unselectedPath);

				StateListDrawable stateListDrawable = new StateListDrawable();

				// The checked entry must come before the empty state set: StateListDrawable uses
				// the first matching entry, and an empty set matches every state.
				stateListDrawable.AddState(new[] { global::Android.Resource.Attribute.StateChecked }, selectedDrawable);
				stateListDrawable.AddState(new int[0], unselectedDrawable);

				return stateListDrawable;
			}

			return GetDrawableFromResource(global::Android.App.Application.Context, position);
		}

		protected override Task ResizeAndSaveImage(string path)
		{
			return Task.CompletedTask;
		}

		private Drawable GetDrawableFromResource(Context context, int pos)
		{
			// Positions 0 to 4 map to the news, personalisation, owner company, preferences and
			// about selectors. Any other position reuses the news selector.
			return pos switch
			{
				0 => ContextCompat.GetDrawable(context, Resource.Drawable.tab_bar_icon_news_selector),
				1 => ContextCompat.GetDrawable(context, Resource.Drawable.tab_bar_icon_personalisation_selector),
				2 => ContextCompat.GetDrawable(context, Resource.Drawable.tab_bar_icon_owner_company_selector),
				3 => ContextCompat.GetDrawable(context, Resource.Drawable.tab_bar_icon_preferences_selector),
				4 => ContextCompat.GetDrawable(context, Resource.Drawable.tab_bar_icon_about_selector),
				_ => ContextCompat.GetDrawable(context, Resource.Drawable.tab_bar_icon_news_selector),
			};
		}
	}
}
