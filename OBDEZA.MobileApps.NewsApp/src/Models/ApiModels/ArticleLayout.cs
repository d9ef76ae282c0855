/*
 * Article layout options, whose default value, zero, is Left.
 */
namespace OBDEZA.MobileApps.NewsApp.Models.ApiModels
{
	public enum ArticleLayout
	{
		Left,
		Right,
		Behind,
		NoImage,
		Top,
		Alternating
	}
}
