/*
 * Downloads and caches bottom menu icons for platform-specific subclasses. Init starts
 * DownloadIcons without awaiting it. That method does nothing unless the menu's LastModifiedDate
 * is later than the stored date; otherwise, for each item with both icon URLs, it downloads the
 * selected and unselected images to position-based PNG paths and has the subclass resize them. The
 * date is stored and NewIconsDownloaded raised only when every download succeeds, so after a
 * failure the next Init tries again. Subclasses build images in GetIcon, using
 * LoadIconFromExternalSource to decide whether the cached files can be used.
 */
using System;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using OBDEZA.MobileApps.Components.Settings;
using OBDEZA.MobileApps.NewsApp.Screens.ViewModels.Menu;
using OBDEZA.MobileApps.Services.Network;
using OBDEZA.MobileApps.Utilities;
using OBDEZA.MobileApps.Utilities.Diagnostics;
using OBDEZA.MobileApps.Utilities.Interfaces;

namespace OBDEZA.MobileApps.NewsApp.Menu
{
    public abstract class BaseBottomMenuIconService<TImage> : IBottomMenuIconService<TImage>
	{
		private readonly ISettingsStorage _settingsStorage;
		private readonly IHttpClientFactory _httpClientFactory;
	    private readonly IFileSystem _fileSystem;

	    public event EventHandler NewIconsDownloaded;

		protected BaseBottomMenuIconService(ISettingsStorage settingsStorage, IHttpClientFactory httpClientFactory, IFileSystem fileSystem)
		{
			_settingsStorage = settingsStorage;
			_httpClientFactory = httpClientFactory;
		    _fileSystem = fileSystem;
		}

		public void Init(MenuViewModel menuViewModel)
		{
		    // The download task is not awaited, so Init returns before any icon is fetched;
		    // results are signalled through NewIconsDownloaded.
		    DownloadIcons(menuViewModel).Forget();
		}

		public abstract TImage GetIcon(MenuItemViewModel menuItem, int position);

		protected bool DoesFileExist(String path)
		{
		    return _fileSystem.FileExists(path);
		}

		/// <summary>
		/// Paths depend only on the menu position: position 2 gives bottommenu_2_selected.png and
		/// bottommenu_2_unselected.png in the documents directory.
		/// </summary>
		protected (string SelectedIconPath, string UnselectedIconPath) GetFilePaths(int position)
        {
            var docsPath = _fileSystem.DocumentsDirectory;

            var iconName = $"bottommenu_{position}_selected.png";
		    var selectedIconPath = Path.Combine(docsPath, iconName);

		    iconName = $"bottommenu_{position}_unselected.png";
		    var unselectedIconPath = Path.Combine(docsPath, iconName);

		    return (selectedIconPath, unselectedIconPath);
		}

	    /// <summary>
	    /// Cached icons are used only when the item has both URLs and both files for its position
	    /// exist on disk.
	    /// </summary>
	    protected bool LoadIconFromExternalSource(MenuItemViewModel menuItemViewModel, (string SelectedIconPath, string UnselectedIconPath) iconPaths)
        {
            return !String.IsNullOrEmpty(menuItemViewModel.Icon)
                   && !String.IsNullOrEmpty(menuItemViewModel.IconSelected)
                   && DoesFileExist(iconPaths.SelectedIconPath)
                   && DoesFileExist(iconPaths.UnselectedIconPath);
        }

		private bool CheckDateNewData(DateTime date)
		{
			// A missing key reads as DateTime.MinValue, so the first menu carrying any later date
			// triggers a download.
			return _settingsStorage.Get("BottomMenuLastChangeDateKey", DateTime.MinValue) < date;
		}

		private void StoreDateNewData(DateTime date)
		{
			// SpecifyKind marks the stored date as UTC without converting its value.
			_settingsStorage.AddOrUpdate("BottomMenuLastChangeDateKey", DateTime.SpecifyKind(date, DateTimeKind.Utc));
		}

		private async Task<bool> DownloadImage(string url, string fileName)
		{
			var httpClient = _httpClientFactory.Build();

			// Any exception, including a malformed URL rejected by the Uri constructor, is logged
			// and reported as false instead of being thrown.
			try
			{
				using (var response = await httpClient.GetAsync(new Uri(url)))
				{
					if (response.IsSuccessStatusCode)
					{
						var documentsFolder = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);

						// Callers pass full paths from GetFilePaths, and Path.Combine returns a
						// rooted second argument unchanged, so this folder only affects relative
						// names.
						var fileNameWithPath = Path.Combine(documentsFolder, fileName);

						var content = response.Content;
						using (var fileStream = new FileStream(fileNameWithPath, FileMode.Create, FileAccess.Write, FileShare.None))
						{
							await content.CopyToAsync(fileStream);
						}

						await ResizeAndSaveImage(fileNameWithPath);

						return true;
					}
				}
			}
			catch (Exception ex)
			{
				Logger.Error(ex);
			}

			// Non-success status codes also end here with false, and no file is written for them.
			return false;
		}

		private async Task DownloadIcons(MenuViewModel menuViewModel)
		{
			if (!CheckDateNewData(menuViewModel.LastModifiedDate))
				return;

			for (int i = 0; i < menuViewModel.MenuItems.Count; ++i)
			{
				var menuItem = menuViewModel.MenuItems[i];

				if (!String.IsNullOrEmpty(menuItem.Icon) && !String.IsNullOrEmpty(menuItem.IconSelected))
				{
				    // The loop index i sets this item's file names, so each item's icons are
				    // stored under its position in MenuItems.
				    var (selectedIconPath, unselectedIconPath) = GetFilePaths(i);

                    var download1Completed = await DownloadImage(menuItem.IconSelected, selectedIconPath);
					var download2Completed = await DownloadImage(menuItem.Icon, unselectedIconPath);

					// Stops at the first failed pair without storing the date or raising the
					// event; files written for earlier items stay on disk.
					if (!download1Completed || !download2Completed)
						return;
				}
			}

			StoreDateNewData(menuViewModel.LastModifiedDate);
		    // Raised with a null sender and null arguments.
		    NewIconsDownloaded?.Invoke(null, null);
		}

		protected abstract Task ResizeAndSaveImage(string path);
	}
}
