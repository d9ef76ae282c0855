/*
 * One theme entry in a PersonalisedRequest, with a string name, type and ID.
 */
namespace OBDEZA.MobileApps.NewsApp.Personalised
{
    using System;

    public class PersonalisedTag
    {
        public string Name { get; set; }

        public string Type { get; set; }

        public string Id { get; set; }
    }
}
