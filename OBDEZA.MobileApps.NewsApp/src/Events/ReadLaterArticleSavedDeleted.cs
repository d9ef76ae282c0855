/*
 * Immutable message giving an article id and a flag that is true when the article was saved to
 * read later.
 */
namespace OBDEZA.MobileApps.NewsApp.Events
{
    public class ReadLaterArticleSavedDeleted
    {
        public string Id { get; }

        public bool Saved { get; }

        public ReadLaterArticleSavedDeleted(string id, bool saved)
        {
            Id = id;
            Saved = saved;
        }
    }
}
