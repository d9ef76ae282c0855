/*
 * Plain data holder for one article entry in an overview list as it comes from the API; it has
 * only settable properties and no behaviour.
 */
using System;
using System.Collections.Generic;
using OBDEZA.MobileApps.Utilities.Models;

namespace OBDEZA.MobileApps.NewsApp.Models.ApiModels
{
	public class ArticleOverviewItem
	{
		public string ArticleId { get; set; }
		public string Title { get; set; }
		public string SubTitle { get; set; }
		public string Intro { get; set; }
		/// <summary>
		/// Both the raw and the formatted date are kept as strings; no parsing happens here.
		/// </summary>
		public string ArticleDateTime { get; set; }
		public string FormattedArticleDate { get; set; }
		public Label Label { get; set; }
		public string TeaserLabel { get; set; }
		public string TeaserCategory { get; set; }
		public bool IsBreaking { get; set; }
		public bool IsPlus { get; set; }
		/// <summary>
		/// These integer codes are stored as received; their meanings are not defined in this
		/// class.
		/// </summary>
		public int ArticleType { get; set; }
		public int SequenceNumber { get; set; }
		public int ItemType { get; set; }
		public int LinkedImagesCount { get; set; }
		public int TemplateType { get; set; }
		/// <summary>
		/// Maps string keys to selector Guids.
		/// </summary>
		public Dictionary<string, Guid> AvailableSelectors { get; set; }
		public Image Image { get; set; }
		public Content Content { get; set; }
		public ArticleLayout Layout { get; set; }
		public bool BlockAds { get; set; }
		public string AudioUrl { get; set; }
		public string AudioPlayerId { get; set; }
	}
}
