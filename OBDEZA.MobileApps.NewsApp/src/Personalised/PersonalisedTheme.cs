/*
 * A theme with a name and type string, and a Guid ID, unlike PersonalisedTag's string ID.
 */
namespace OBDEZA.MobileApps.NewsApp.Personalised
{
    using System;

    public class PersonalisedTheme
    {
        public string Type { get; set; }

        public Guid Id { get; set; }

        public string Name { get; set; }
    }
}
