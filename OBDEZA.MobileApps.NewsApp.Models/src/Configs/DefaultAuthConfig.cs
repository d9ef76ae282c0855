/*
 * Holds default login, paywall and toolbox page addresses as constants. Const values are copied
 * into callers at compile time, so changing one needs those callers rebuilt.
 */
namespace OBDEZA.MobileApps.NewsApp.Models.Configs
{
    public static class DefaultAuthConfig
    {
        public const string LoginUrl = "https://interactief.dailynews.example/optiext/optiextension.dll?ID=YOUR_CAMPAIGN_ID&source=marlin&titel=NB&menu=1";
        public const string PaywallUrl = "https://interactief.dailynews.example/optiext/optiextension.dll?ID=YOUR_CAMPAIGN_ID&source=marlin&titel=NB";
        public const string ToolboxUrl = "https://interactief.dailynews.example/conversiontoolbox/#toolboxaction#.aspx?source=marlin";
    }
}
