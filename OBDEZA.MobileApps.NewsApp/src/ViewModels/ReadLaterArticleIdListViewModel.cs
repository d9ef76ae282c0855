/*
 * Holds a list of article ids, with article_ids given as the list's DataMember name.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;

namespace OBDEZA.MobileApps.NewsApp.ViewModels
{
    public class ReadLaterArticleIdListViewModel : BaseViewModel
    {
        [DataMember(Name = "article_ids")]
        public List<string> ArticleIds { get; set; }
    }
}
