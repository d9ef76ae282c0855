/*
 * Data holder for one message in a briefing. It holds a sender flag, item and reply-target types,
 * keys that link it to other items, and optional text, image, video or link content.
 */
using System;
using OBDEZA.MobileApps.Utilities.Models;

namespace OBDEZA.MobileApps.NewsApp.Models.ApiModels.Briefing
{
	public class BriefingItem
	{
		public bool Sender { get; set; }
		public BriefingItemType Type { get; set; }
		public BriefingReplyTargetType TargetType { get; set; }
		public string ReferenceKey { get; set; }
		public string TargetKey { get; set; }
		public string GroupId { get; set; }
		public string Text { get; set; }
		public string ImageUrl { get; set; }
		public string VideoUrl { get; set; }
		public string LinkUrl { get; set; }
		public HyperlinkTypeInformation HyperlinkTypeInformation { get; set; }
	}
}
