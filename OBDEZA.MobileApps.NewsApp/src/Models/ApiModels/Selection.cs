namespace OBDEZA.MobileApps.NewsApp.Models.ApiModels
{
    /// <summary>
    /// Request body that wraps a selection.
    /// </summary>
    public class Selection<T>
    {
        public Selection(T items)
        {
            Items = items;
        }

        public T Items { get; set; }
    }
}
