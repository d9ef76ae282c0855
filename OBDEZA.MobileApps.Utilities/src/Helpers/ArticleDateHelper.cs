using System;
using System.Globalization;

namespace OBDEZA.MobileApps.Utilities.Helpers
{
    public static class ArticleDateHelper
    {
        /// <summary>
        /// The publication date as shown above an article, "13/12/2026", with " 14:49" when
        /// <paramref name="withTime"/> is set.
        /// </summary>
        public static string ToPublicationDateFormatForArticleMetaInformation(DateTime date, bool withTime)
        {
            return date.ToString(withTime ? "dd/MM/yyyy HH:mm" : "dd/MM/yyyy", CultureInfo.InvariantCulture);
        }
    }
}
