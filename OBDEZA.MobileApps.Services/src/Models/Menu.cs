/*
 * One menu: its items, a reference key and when it was last modified.
 */
using System;
using System.Collections.Generic;

namespace OBDEZA.MobileApps.Services.Models
{
    public class Menu
    {
        public DateTime LastModifiedDate { get; set; }

        public List<MenuItem> MenuItems { get; set; }

        public string ReferenceKey { get; set; }
    }
}
