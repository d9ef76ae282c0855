namespace OBDEZA.MobileApps.NewsApp.Parsers
{
    public class ArticleDetailIdUrlParser
    {
        public const string ArticleIdIdentifier = "/cnt/";

        /// <summary>
        /// Takes the text after the first "/cnt/", stopping at the next slash or query. For
        /// example, ".../cnt/abc123/title?x=1" gives "abc123". If "/cnt/" is missing, IndexOf
        /// returns -1, and -1 + 5 makes the parse start from index 4.
        /// </summary>
        public string GetArticleId(string uri)
        {
            var articleIdSubString = uri.Substring(uri.IndexOf(ArticleIdIdentifier) + ArticleIdIdentifier.Length);
            var slashSplittedIdArray = articleIdSubString.Split('/');
            if (slashSplittedIdArray.Length > 1) //make sure there is no extra string appended to the id
                articleIdSubString = slashSplittedIdArray[0]; //take the part in front of it
            var indexOfQuestionMark = articleIdSubString.LastIndexOf('?'); //it could also have extra parameter e.g '?share=ok' in the path to be considered for the id we need to remove this from the string
            if (indexOfQuestionMark > -1)
            {
                articleIdSubString = articleIdSubString.Remove(indexOfQuestionMark); //remove rest of the string
            }
            return articleIdSubString;
        }
    }
}
