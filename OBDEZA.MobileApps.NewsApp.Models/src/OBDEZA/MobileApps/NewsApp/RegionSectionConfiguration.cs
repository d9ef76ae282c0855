/*
 * Exposes a fixed region section Guid through IRegionSectionConfiguration, parsing it again on
 * every read.
 */
using System;
using OBDEZA.MobileApps.NewsApp.Models.Configuration;

namespace OBDEZA.MobileApps.NewsApp
{
    public class RegionSectionConfiguration : IRegionSectionConfiguration
    {
        public Guid SectionId => new Guid("32cd3160-f144-422d-879b-f046ffaa2044");

        public RegionSectionConfiguration()
        {
        }
    }
}
