/*
 * Declares menu styling: colors and fonts for menu items, settings, search bar, sub-menu and
 * cities menu, plus visibility flags and layout numbers. The interface declares only getters and
 * fixes no unit or range for any float.
 */
using OBDEZA.MobileApps.Utilities.Models;

namespace OBDEZA.MobileApps.NewsApp.Models.Configuration
{
	public interface IMenuConfiguration
	{
		Color StatusBarBackgroundColor { get; }

		Font MenuItemTitleFont { get; }
		Color MenuItemTitleColor { get; }
		Color MenuItemSelectedTitleColor { get; }
		Color BackgroundColor { get; }
		Color SelectedBackgroundColor { get; }
		Color SectionSeparatorColor { get; }
		Color SeparatorColor { get; }
		Color SelectedSeparatorColor { get; }

		Color FooterBarBackgroundColor { get; }
		/// <summary>
		/// SectionWidthRatio is a ratio; no bound is enforced here.
		/// </summary>
		float SectionWidthRatio { get; }

		/// <summary>
		/// These flags, with ShowExternalIcon further down, toggle optional menu parts on their
		/// own.
		/// </summary>
		bool ShowSocialButtons { get; }
		bool ShowFooterSeparator { get; }

		Color SearchBarBackgroundColor { get; }
		Color SearchBarTextFieldBackgroundColor { get; }
		Color SearchBarTextColor { get; }
		Font SearchBarTextFont { get; }
		Color SearchBarSeparatorColor { get; }

		Font SettingsButtonTitleFont { get; }
		Color SettingsTextColor { get; }
		/// <summary>
		/// SettingsDisabledColorAlpha is a float alpha, not a Color.
		/// </summary>
		float SettingsDisabledColorAlpha { get; }
		Font SettingsTitleFont { get; }
		Font SettingsTextFont { get; }
		Color SettingsHeaderBackgroundColor { get; }
		Color SettingsBackgroundColor { get; }
		Color SettingsHeaderTitleColor { get; }
		Color SettingsButtonTitleColor { get; }

		Font MenuItemTitleSubSectionFont { get; }

		/// <summary>
		/// SubMenuItemHeight, like ContainerWidth and MargingMultiplier, is a plain float with no
		/// unit fixed by the interface.
		/// </summary>
		float SubMenuItemHeight { get; }
		Color SubMenuBackgroundColor { get; }
		Color SubMenuSelectedBackgroundColor { get; }
		Color SubMenuTextColor { get; }
		Color SubMenuSelectedTextColor { get; }
        
        Font CitiesMenuHeaderFont { get; }
        Font CitiesMenuFont { get; }
        Color CitiesMenuBackgroundColor { get; }
        Color CitiesMenuTextColor { get; }

        bool ShowExternalIcon { get; }
        Color ExternalIconColor { get; }
        Color LoginBackgroundColor { get; }
		
		Color SubscribeButtonBackgroundColor { get; }

		float ContainerWidth { get; }
		float MargingMultiplier { get; }
	}
}
