/*
 * Exposes one section identifier as a Guid.
 */
using System;

namespace OBDEZA.MobileApps.NewsApp.Models.Configuration
{
	public interface IMySelectionSectionConfiguration
	{
		Guid SectionId { get; }
	}
}
