/*
 * Declares message bubble and reply button colors, a message font and a switch that turns briefing
 * on or off.
 */
using OBDEZA.MobileApps.Utilities.Models;

namespace OBDEZA.MobileApps.NewsApp.Models.Configuration
{
	public interface IBriefingConfiguration
	{
		Color IncommingMessageColor { get; }
		Color OutGoingMessageColor { get; }
		Color ReplyButtonBackgroundColor { get; }

		Color IncommingMessageTextColor { get; }
		Color OutGoingMessageTextColor { get; }
		Font BriefingMessageFont { get; }

		bool BriefingEnabled { get; }
	}
}
