/*
 * Loads the app menu collection from the "app/menu" endpoint through a cached REST service, with
 * the base container controller driving the load. It maps the result into view models keyed by
 * each menu's reference key, building the item tree recursively and linking every sub item back to
 * its parent. The lookup helpers all read the base class Data, so they expect a mapped collection
 * to be loaded first. Brand social links and their presence flags are passed through from the
 * brand configuration.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using OBDEZA.MobileApps.Components.Helpers;
using OBDEZA.MobileApps.NewsApp.Screens.ViewModels.Menu;
using OBDEZA.MobileApps.Services.Models;
using OBDEZA.MobileApps.Services.Network;
using OBDEZA.MobileApps.Utilities;
using OBDEZA.MobileApps.Utilities.Configuration;
using OBDEZA.MobileApps.Utilities.Models;

namespace OBDEZA.MobileApps.NewsApp.Screens.Controllers
{
    public class MenuContainerController : BaseContainerController<MenuCollection, MenuCollectionViewModel>
    {
        private readonly ICachedRestService<MenuCollection> _menuService;
        private readonly IBrandConfig _brandConfig;

        private const string ApiAction = "app/menu";

        public MenuContainerController(ICachedRestService<MenuCollection> menuService, IContainerAggregateService aggregateService, IBrandConfig brandConfig)
            : base(aggregateService)
        {
            _brandConfig = brandConfig;
            _menuService = menuService;
        }

        /// <summary>
        /// The refresh path goes through the service's invalidate call, while FetchData below uses
        /// the service's plain Get.
        /// </summary>
        protected override Task<MenuCollection> InvalidateCacheAndFetchNewData(string apiParameter)
        {
            var url = CreateRequestUrl(apiParameter);
            return _menuService.InvalidateCacheAndGetNewDataAsync(url);
        }

        protected override string ApiMethod => ApiAction;
        public string FacebookUrl => _brandConfig.FacebookURL;
        public string TwitterUrl => _brandConfig.TwitterURL;
        public string InstagramUrl => _brandConfig.InstagramURL;
        /// <summary>
        /// A link counts as present when it is non-null and non-empty; a whitespace-only value
        /// still counts.
        /// </summary>
        public bool HasFacebookUrl => !string.IsNullOrEmpty(_brandConfig.FacebookURL);
        public bool HasTwitterUrl => !string.IsNullOrEmpty(_brandConfig.TwitterURL);
        public bool HasInstagramUrl => !string.IsNullOrEmpty(_brandConfig.InstagramURL);

        protected override Task<MenuCollection> FetchData(string apiParameter, CancellationToken token = default(CancellationToken))
        {
            var url = CreateRequestUrl(apiParameter);
            // The cancellation token is not passed on to the service.
            return _menuService.Get(url);
        }

        protected override MenuCollectionViewModel ToViewModel(MenuCollection data)
        {
            // Null input maps to a null view model rather than an empty collection.
            if (data != null)
            {
                var menuViewModels = new MenuCollectionViewModel();

                foreach (var menu in data.Menus)
                {
                    // Each menu is stored under its ReferenceKey, the key later used by the
                    // GetIndexOfMenuItem and GetMenuItemWithSubMenuItems lookups.
                    menuViewModels.Menus.Add(menu.ReferenceKey, new MenuViewModel
                    {
                        LastModifiedDate = menu.LastModifiedDate,
                        MenuItems = MapMenuItemViewModels(menu.MenuItems)
                    });
                }

                return menuViewModels;
            }

            return null;
        }

        private List<MenuItemViewModel> MapMenuItemViewModels(IEnumerable<MenuItem> menuItems)
        {
            // A null item list becomes an empty list, so SubMenuItems can always be iterated.
            // Recursion through MapMenuItemViewModel maps the whole tree.
            return menuItems != null ? menuItems.Select(MapMenuItemViewModel).ToList() : new List<MenuItemViewModel>();
        }

        private MenuItemViewModel MapMenuItemViewModel(MenuItem menuItem)
        {

            var menuItemViewModel = new MenuItemViewModel
            {
                Name = menuItem.Name,
                Url = menuItem.Url,
                Sequence = menuItem.Sequence,
                Type = menuItem.Type,
                SubMenuItems = MapMenuItemViewModels(menuItem.SubMenuItems),
                DeviceType = menuItem.DeviceType,
                Icon = menuItem.Icon,
                IconSelected = menuItem.IconSelected,
                HyperLinkType = menuItem.HyperLinkType,
            };

            // One out variable serves all three parses; an id is assigned only when its string
            // parses as a Guid, otherwise it keeps the view model's default.
            Guid outResult;
            if (Guid.TryParse(menuItem.Section, out outResult))
            {
                menuItemViewModel.SectionId = outResult;
            }
            if (Guid.TryParse(menuItem.Tag, out outResult))
            {
                menuItemViewModel.TagId = outResult;
            }
            if (Guid.TryParse(menuItem.ExtraPage, out outResult))
            {
                menuItemViewModel.ExtraPageId = outResult;
            }

            // Strings shorter than six characters, or empty ones, give Color.Empty: "FFF" becomes
            // Empty, while "#FF0000" is passed to the converter.
            if (!string.IsNullOrEmpty(menuItem.Color) && menuItem.Color.Length >= 6)
            {
                menuItemViewModel.Color = ColorConverter.ARGBFromHex(menuItem.Color);
            }
            else
            {
                menuItemViewModel.Color = Color.Empty;
            }

            // Parent links are set after the children exist; each recursive call links one level,
            // so the whole tree ends up linked.
            foreach (var subMenuItem in menuItemViewModel.SubMenuItems)
            {
                subMenuItem.ParentMenuItem = menuItemViewModel;
            }
            return menuItemViewModel;
        }

        /// <summary>
        /// Searches only the top-level items of one menu. A match depends on
        /// MenuItemViewModel.Equals, and the first match wins. A missing key or no match gives -1.
        /// </summary>
        public int GetIndexOfMenuItem(string menuReferenceKey, MenuItemViewModel menuItem)
        {
            if (Data.Menus.ContainsKey(menuReferenceKey))
            {
                var menu = Data.Menus[menuReferenceKey];

                for (int i = 0; i < menu.MenuItems.Count; i++)
                {
                    if (menu.MenuItems[i].Equals(menuItem))
                    {
                        return i;
                    }
                }
            }
            return -1;
        }

        public int GetIndexOfMenuItem(string menuReferenceKey, string apiRelativeUrl)
        {
            if (Data.Menus.ContainsKey(menuReferenceKey))
            {
                var menu = Data.Menus[menuReferenceKey];

                for (int i = 0; i < menu.MenuItems.Count; i++)
                {
                    // Matches on an exact, case-sensitive Url string comparison.
                    if (menu.MenuItems[i].Url.Equals(apiRelativeUrl))
                    {
                        return i;
                    }
                }
            }
            return -1;
        }

        /// <summary>
        /// Returns the stored instance, with its mapped sub items, when one is found; otherwise the
        /// passed item is returned unchanged.
        /// </summary>
        public MenuItemViewModel GetMenuItemWithSubMenuItems(string menuReferenceKey, MenuItemViewModel menuItem)
        {
            if (Data.Menus.ContainsKey(menuReferenceKey))
            {
                var index = GetIndexOfMenuItem(menuReferenceKey, menuItem);
                if (index >= 0)
                {
                    return Data.Menus[menuReferenceKey].MenuItems[index];
                }
            }
            return menuItem;
        }

        public bool MenuItemsHaveSubSections()
        {
            // A null Menus yields null, which does not equal true, so the result is false. It is
            // true when any top-level item in any menu has at least one sub item.
            return Data.Menus?.SelectMany(m => m.Value.MenuItems)?.SelectMany(mi => mi.SubMenuItems)?.Any() == true;
        }
    }
}
