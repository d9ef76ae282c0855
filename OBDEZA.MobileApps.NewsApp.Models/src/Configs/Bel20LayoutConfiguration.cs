/*
 * Declares the IBel20LayoutConfiguration members as get-only auto-properties with no constructor
 * or initializer, so every one of them reads as the default value of its type.
 */
using OBDEZA.MobileApps.NewsApp.Models.Configuration;
using OBDEZA.MobileApps.Utilities.Models;

namespace OBDEZA.MobileApps.NewsApp.Models.Configs
{
    public class Bel20LayoutConfiguration : IBel20LayoutConfiguration
    {
        public Font TextFont { get; }

        public Color TextColor { get; }

        public Color HighlightTextColor { get; }

        public Color BottomBackgroundColor { get; }

        public Color PercentageNeutralChange { get; }

        public Color PercentagePositiveChange { get; }

        public Color PercentageNegativeChange { get; }

        public Color PercentageChangeTextColor { get; }
    }
}
