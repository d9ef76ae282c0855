/*
 * One menu entry, holding display data (name, color, icons), its sequence number, link data such
 * as URL, section, tag and hyperlink type, and nested child entries.
 */
using System.Collections.Generic;
using System.Linq;
using OBDEZA.MobileApps.Utilities.Models;

namespace OBDEZA.MobileApps.Services.Models
{
    public class MenuItem
    {
        public MenuItem()
        {
            // Starts as an empty sequence, so walking the tree needs no null check unless a caller
            // sets null.
            SubMenuItems = Enumerable.Empty<MenuItem>();
        }

        public string DeviceType { get; set; }

        public string Name { get; set; }

        public string Color { get; set; }

        /// <summary>
        /// Sequence number of the entry; the model itself never sorts by it.
        /// </summary>
        public int Sequence { get; set; }

        public string Type { get; set; }

        public string Url { get; set; }

        public string Section { get; set; }

        public string Tag { get; set; }

        public string ExtraPage { get; set; }

        /// <summary>
        /// Child entries of the same type, so menus can nest to any depth.
        /// </summary>
        public IEnumerable<MenuItem> SubMenuItems { get; set; }

        public string Icon { get; set; }

        public string IconSelected { get; set; }

        public HyperlinkTypeEnum HyperLinkType { get; set; }
    }
}
