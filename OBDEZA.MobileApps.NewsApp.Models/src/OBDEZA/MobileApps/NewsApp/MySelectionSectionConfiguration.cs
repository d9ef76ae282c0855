/*
 * Exposes a fixed section Guid through IMySelectionSectionConfiguration, parsing it again from its
 * string on every read.
 */
using System;
using OBDEZA.MobileApps.NewsApp.Models.Configuration;

namespace OBDEZA.MobileApps.NewsApp
{
    public class MySelectionSectionConfiguration : IMySelectionSectionConfiguration
    {
        public Guid SectionId => new Guid("b7b532e1-9121-46ae-a664-a5de00cad397");

        public MySelectionSectionConfiguration()
        {
        }
    }
}
