namespace OBDEZA.MobileApps.NewsApp.Models.Widgets.PersonalisedWidget
{
    /// <summary>
    /// A tag, section or region the reader can follow; Type holds the kind as text.
    /// </summary>
    public class Theme
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string Type { get; set; }
        public bool IsPreselected { get; set; }

        public Theme ShallowCopy()
        {
            return (Theme)MemberwiseClone();
        }
    }
}
