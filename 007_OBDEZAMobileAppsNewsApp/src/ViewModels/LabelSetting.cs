namespace OBDEZA.MobileApps.NewsApp.ViewModels
{
    /// <summary>
    /// Goes from showing the most labels to showing none.
    /// </summary>
    public enum LabelSetting
    {
        ShowTeaserLabelAndCategory,
        ShowLabel,
        NoLabels,
    }
}
