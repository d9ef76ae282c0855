/*
 * Label display modes for article items; the real members run from zero to twelve.
 */
namespace OBDEZA.MobileApps.NewsApp.ViewModels
{
    public enum LabelSetting
    {
        ShowTeaserLabelAndCategory,
        ShowLabel,
        NoLabels,
        AllLabels,
        CookiePaidForArticle,
        PaidForArticle,
        UsingHighlightedTitle,
        UsingOfferTitle,
        MultipleLabelsDebug,
        TopOnly,
        RemoveFromView,
        KeepWithTitle,
        IfSpecialOrSponsoredOrColumnist,

        // Other names the code uses for the values above.
        TeaserCategory = ShowTeaserLabelAndCategory,
        /// <summary>
        /// TeaserCategory and Teaser equal 0, Label and Article equal 1, Hidden equals 2, so a
        /// switch cannot case two names of one value.
        /// </summary>
        Teaser = ShowTeaserLabelAndCategory,
        Label = ShowLabel,
        Article = ShowLabel,
        Hidden = NoLabels
    }
}
