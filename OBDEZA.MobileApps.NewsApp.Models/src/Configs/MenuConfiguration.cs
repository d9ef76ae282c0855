/*
 * Styles the side menu, its submenus, the cities menu and the settings screen. The constructor
 * creates the stored fonts and colours once per instance, and several expression-bodied members
 * then derive from them. The submenu and cities menu backgrounds return SelectedBackgroundColor,
 * the submenu and cities text colours come from MenuItemTitleColor through SetAlpha, and
 * CitiesMenuFont returns CitiesMenuHeaderFont. Changing one of those source properties therefore
 * changes the derived ones too.
 */
using OBDEZA.MobileApps.NewsApp.Models.Configuration;
using OBDEZA.MobileApps.Utilities;
using OBDEZA.MobileApps.Utilities.Models;

namespace OBDEZA.MobileApps.NewsApp.Models.Configs
{
    public class MenuConfiguration : IMenuConfiguration
    {
        public MenuConfiguration()
        {
            SettingsButtonTitleFont = new Font("HelveticaNeueLTStd-BdCn", 16);
            CitiesMenuHeaderFont = new Font("Helvetica-MdCn", 14);
            MenuItemTitleFont = new Font("Vitesse-Black", 16);
            MenuItemTitleSubSectionFont = new Font("HelveticaNeueLTStd-BdCn", 16);
            MenuItemTitleColor = Colors.White;
            MenuItemSelectedTitleColor = Colors.White;
            SettingsButtonTitleColor = Colors.White;
            BackgroundColor = Colors.Lochmara;
            SelectedBackgroundColor = Colors.Lochmara;
            SectionSeparatorColor = Colors.Lochmara;
            SeparatorColor = Colors.Lochmara;
            SelectedSeparatorColor = Colors.Lochmara;
            FooterBarBackgroundColor = Colors.Lochmara;
            SearchBarBackgroundColor = Colors.Lochmara;
            SearchBarTextFieldBackgroundColor = Colors.Orient;
            SearchBarTextColor = Colors.White;
            SearchBarTextFont = new Font("Helvetica-MdCn", 16);
            SearchBarSeparatorColor = Colors.Lochmara;
            SettingsTextColor = Colors.White;
            // Unlike the neighbouring settings values, this is a plain float rather than a Color
            // or Font.
            SettingsDisabledColorAlpha = 0.6f;
            SettingsTitleFont = new Font("Vitesse-Black", 18);
            SettingsTextFont = new Font("Helvetica-MdCn", 18);
            SettingsBackgroundColor = Colors.Lochmara;
            SettingsHeaderBackgroundColor = Colors.Lochmara;
            SettingsHeaderTitleColor = Colors.White;
            ShowExternalIcon = false;
            // Built directly with the Color constructor rather than taken from Colors, so this
            // value exists only here; the same applies to SubscribeButtonBackgroundColor below.
            ExternalIconColor = new Color(165, 165, 165, "ExternalIconColor", 255f);
            LoginBackgroundColor = Colors.GreyLight;
            SubscribeButtonBackgroundColor = new Color(226, 7, 20, "RENVOLIN Red", 255f);
        }

        public Color StatusBarBackgroundColor => Colors.Lochmara;

        public Font SettingsButtonTitleFont { get; }

        public Font MenuItemTitleFont { get; }

        public Font MenuItemTitleSubSectionFont { get; }

        public Color MenuItemTitleColor { get; }

        public Color MenuItemSelectedTitleColor { get; }

        public Color SettingsButtonTitleColor { get; }

        public Color BackgroundColor { get; }

        public Color SelectedBackgroundColor { get; }

        public Color SectionSeparatorColor { get; }

        public Color SeparatorColor { get; }

        public Color SelectedSeparatorColor { get; }

        public Color FooterBarBackgroundColor { get; }

        public float SectionWidthRatio => 0.4f;

        public bool ShowSocialButtons => true;

        public bool ShowFooterSeparator => true;

        public Color SearchBarBackgroundColor { get; }

        public Color SearchBarTextFieldBackgroundColor { get; }

        public Color SearchBarTextColor { get; }

        public Font SearchBarTextFont { get; }

        public Color SearchBarSeparatorColor { get; }

        public Color SettingsTextColor { get; }

        public float SettingsDisabledColorAlpha { get; }

        public Font SettingsTitleFont { get; }

        public Font SettingsTextFont { get; }

        public Color SettingsBackgroundColor { get; }

        public Color SettingsHeaderBackgroundColor { get; }

        public Color SettingsHeaderTitleColor { get; }

        public bool ShowExternalIcon { get; }

        public Color ExternalIconColor { get; }

        public float SubMenuItemHeight => 44f;

        public Color LoginBackgroundColor { get; }
        /// <summary>
        /// Reads SelectedBackgroundColor each time, so it follows whatever the constructor assigned
        /// there; SubMenuSelectedBackgroundColor and CitiesMenuBackgroundColor below do the same.
        /// </summary>
        public Color SubMenuBackgroundColor => SelectedBackgroundColor;

        public Color SubMenuSelectedBackgroundColor => SelectedBackgroundColor;

        /// <summary>
        /// Calls SetAlpha with 178 on MenuItemTitleColor at each read. CitiesMenuTextColor repeats
        /// the same expression, so both must be edited together to stay alike.
        /// </summary>
        public Color SubMenuTextColor => MenuItemTitleColor.SetAlpha(178f);
        public Color SubMenuSelectedTextColor => Colors.White;
        public Font CitiesMenuHeaderFont { get; }
        /// <summary>
        /// Returns whatever CitiesMenuHeaderFont holds, so both menus share one font setting.
        /// </summary>
        public Font CitiesMenuFont => CitiesMenuHeaderFont;
        public Color CitiesMenuBackgroundColor => SelectedBackgroundColor;
        public Color CitiesMenuTextColor => MenuItemTitleColor.SetAlpha(178f);

        public Color SubscribeButtonBackgroundColor { get; }

        /// <summary>
        /// The integer literal 50 is converted to float implicitly; MargingMultiplier works the
        /// same way with 2.
        /// </summary>
        public float ContainerWidth => 50;

        public float MargingMultiplier => 2;

    }
}
