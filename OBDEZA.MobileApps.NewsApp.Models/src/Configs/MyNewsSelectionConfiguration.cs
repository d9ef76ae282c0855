/*
 * Lists the my news selection styling as get-only auto-properties. None of them is assigned in a
 * constructor or initializer, so each read yields the default value of its type, with
 * ImageAspectRatio reading 0. Only SnackbarBackgroundColor carries a value, evaluated from Colors
 * on every access.
 */
using OBDEZA.MobileApps.NewsApp.Models.Configuration;
using OBDEZA.MobileApps.Utilities.Models;

namespace OBDEZA.MobileApps.NewsApp.Models.Configs
{
    public class MyNewsSelectionConfiguration : IMyNewsSelectionConfiguration
    {
        public Font SelectionExplanationFont { get; }

        public Font CategoryTitleFont { get; }

        public Font CategoryItemFont { get; }

        public Font SaveButtonFont { get; }

        public Color BackgroundColor { get; }

        public Color SelectionExplanationColor { get; }

        public Color SearchInputBackgroundColor { get; }

        public Color CategoryTitleColor { get; }

        public Color CategoryItemColor { get; }

        public Color CategoryItemSeperatorColor { get; }

        public Color SaveButtonBackgroundColor { get; }

        public Color SaveButtonTextColor { get; }

        public Color ActionIconsBackgroundColor { get; }

        public float ImageAspectRatio { get; }

        public Color SnackbarBackgroundColor => Colors.SupportiveGreen;

        public Font MoreInfoFont { get; }

        public Color MoreInfoTextColor { get; }

        public Color MoreInfoBackgroundColor { get; }

        public Color MoreInfoAccentColor { get; }
    }
}
