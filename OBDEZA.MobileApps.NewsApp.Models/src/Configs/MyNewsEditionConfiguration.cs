/*
 * Returns Guid.Empty as the section identifier on every read, with no stored state.
 */
using System;
using OBDEZA.MobileApps.NewsApp.Models.Configuration;

namespace OBDEZA.MobileApps.NewsApp.Models.Configs
{
    public class MyNewsEditionConfiguration : IMyNewsEditionConfiguration
    {
        public Guid SectionId => Guid.Empty;
    }
}
