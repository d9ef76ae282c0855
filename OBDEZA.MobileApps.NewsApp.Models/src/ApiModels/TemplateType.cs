/*
 * Lists page template kinds, numbered 0 through 5 in declaration order.
 */
namespace OBDEZA.MobileApps.NewsApp.Models.ApiModels
{
	public enum TemplateType
	{
		Fixed,
		Freestyle,
		Template,
		Standard,
		BrooklynArticle,
		BrooklynPremium
	}
}
