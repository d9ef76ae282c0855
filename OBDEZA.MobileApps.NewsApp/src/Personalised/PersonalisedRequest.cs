/*
 * Request body for the personalised themes endpoint, carrying a selector ID, a widget definition
 * ID and the chosen themes. The themes list starts empty rather than null.
 */
namespace OBDEZA.MobileApps.NewsApp.Personalised
{
    using System;
    using System.Collections.Generic;

    public class PersonalisedRequest
    {
        public PersonalisedRequest()
        {
            this.SelectedThemes = new List<PersonalisedTag>();
        }

        public Guid SelectorId { get; set; }

        public Guid PublishedWidgetDefinitionId { get; set; }

        public List<PersonalisedTag> SelectedThemes { get; set; }
    }
}
