using System;
using System.Collections.Generic;
using System.Linq;
using OBDEZA.MobileApps.Utilities.Models;

namespace OBDEZA.MobileApps.NewsApp.Screens.ViewModels.Menu
{
    public class MenuItemViewModel : IEquatable<MenuItemViewModel>
    {
        public string DeviceType { get; set; }

        /// <summary>
        /// Gets or sets the name of the menu item
        /// </summary>
        /// <value>The name.</value>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the color, the text should be on.
        /// </summary>
        /// <value>The color.</value>
        public Color Color { get; set; }

        /// <summary>
        /// Gets or sets the link to the api-call to the menu item.
        /// </summary>
        /// <value>The URL.</value>
        public string Url { get; set; }

        /// <summary>
        /// Gets or sets the sequence of the item
        /// </summary>
        /// <value>The sequence.</value>
        public int Sequence { get; set; }

        /// <summary>
        /// Gets or sets the identifier of the section, if api knows what section will be fetched from it
        /// This should not be needed since you can just follow the url, it would just be more effective
        /// if we knew in the front-end what section we were fetching.
        /// </summary>
        /// <value>The identifier.</value>
        public Guid? SectionId { get; set; }

        /// <summary>
        /// Gets or sets the parent menu item.
        /// </summary>
        /// <value>The parent menu item, null if this is the top-most item</value>
        public MenuItemViewModel ParentMenuItem { get; set; }

        public Guid? TagId { get; set; }

        public Guid? ExtraPageId { get; set; }

        public string Type { get; set; }

        public List<MenuItemViewModel> SubMenuItems { get; set; }

        public bool IsChannelHomepage => Type == "ChannelHomepage";

        public bool HasSubMenuItems
        {
            get
            {
                return SubMenuItems != null && SubMenuItems.Any();
            }
        }

        public string Icon { get; set; }

        public string IconSelected { get; set; }
        /// <summary>
        /// The hyperlink types
        /// </summary>
        /// <value>The type of the hyperlink.</value>
        public HyperlinkTypeEnum HyperLinkType { get; set; }

        /// <summary>
        /// True when the item points at any overview page: a tag, an extra page or a section.
        /// </summary>
        public bool IsPageOverview()
        {
            return TagId.HasValue || ExtraPageId.HasValue || SectionId.HasValue;
        }

        /// <summary>
        /// Identity is decided by the first key both items have, in this order: Url, SectionId,
        /// TagId, ExtraPageId. Two items with a matching SectionId but different non-empty Urls are
        /// therefore unequal, and items sharing no key are never equal.
        /// </summary>
        public bool Equals(MenuItemViewModel other)
        {
            // GetHashCode is not overridden here, so hash-based collections may not group equal
            // items together.
            if (other == null)
                return false;

            if (ReferenceEquals(this, other))
                return true;

            if (!string.IsNullOrEmpty(Url) && !string.IsNullOrEmpty(other.Url))
            {
                return Url.Equals(other.Url);
            }
            if (SectionId != null && other.SectionId != null)
            {
                return SectionId.Equals(other.SectionId);
            }
            if (TagId != null && other.TagId != null)
            {
               return TagId.Equals(other.TagId);
            }
            if (ExtraPageId != null && other.ExtraPageId != null)
            {
                return ExtraPageId.Equals(other.ExtraPageId);
            }
            return false;
        }
    }
}
