namespace OBDEZA.MobileApps.NewsApp.Models.Widgets
{
    /// <summary>
    /// Stock index widget; PercentageChange starts with its sign, e.g. "+0.4%".
    /// </summary>
    public class Bel20Widget : Widget
    {
        public string Name { get; set; }
        public string Points { get; set; }
        public string PercentageChange { get; set; }
    }
}
