#pragma warning disable 1591

namespace OBDEZA.MobileApps.NewsApp.Android {
	
	
	/// <summary>
	///  The ids and layouts of the activities' own layouts, in a block of values of their own above
	///  the other designer files' values.
	/// </summary>
	public partial class Resource {
		
		public partial class Id {
			
			// aapt resource value: 0x7f080f00
			public const int briefingList = 2131234560;
			
			// aapt resource value: 0x7f080f01
			public const int briefingReplies = 2131234561;
			
			// aapt resource value: 0x7f080f02
			public const int channelBottomNavigation = 2131234562;
			
			// aapt resource value: 0x7f080f03
			public const int channelTabs = 2131234563;
			
			// aapt resource value: 0x7f080f04
			public const int channelTabsScrollView = 2131234564;
			
			// aapt resource value: 0x7f080f05
			public const int channelViewPager = 2131234565;
			
			// aapt resource value: 0x7f080f06
			public const int imagePager = 2131234566;
			
			// aapt resource value: 0x7f080f07
			public const int imagePagerIndicator = 2131234567;
			
			// aapt resource value: 0x7f080f08
			public const int linkHandlerContent = 2131234568;
			
			// aapt resource value: 0x7f080f09
			public const int loginWebView = 2131234569;
			
			// aapt resource value: 0x7f080f0a
			public const int overviewPageContainer = 2131234570;
			
			// aapt resource value: 0x7f080f0b
			public const int personalisedCloseButton = 2131234571;
			
			// aapt resource value: 0x7f080f0c
			public const int personalisedContent = 2131234572;
			
			// aapt resource value: 0x7f080f0d
			public const int personalisedRoot = 2131234573;
			
			// aapt resource value: 0x7f080f0e
			public const int personalisedSaveButton = 2131234574;
			
			// aapt resource value: 0x7f080f0f
			public const int personalisedTabs = 2131234575;
			
			// aapt resource value: 0x7f080f10
			public const int personalisedTitle = 2131234576;
			
			// aapt resource value: 0x7f080f11
			public const int personalisedViewPager = 2131234577;
			
			// aapt resource value: 0x7f080f12
			public const int settingsPrivacy = 2131234578;
			
			// aapt resource value: 0x7f080f13
			public const int settingsPushCategories = 2131234579;
			
			// aapt resource value: 0x7f080f14
			public const int settingsPushTitle = 2131234580;
			
			// aapt resource value: 0x7f080f15
			public const int softPorousView = 2131234581;
			
			// aapt resource value: 0x7f080f16
			public const int splashAdContainer = 2131234582;
			
			// aapt resource value: 0x7f080f17
			public const int splashRoot = 2131234583;
			
			// aapt resource value: 0x7f080f18
			public const int tripleAEmail = 2131234584;
			
			// aapt resource value: 0x7f080f19
			public const int tripleAError = 2131234585;
			
			// aapt resource value: 0x7f080f1a
			public const int tripleALoginButton = 2131234586;
			
			// aapt resource value: 0x7f080f1b
			public const int tripleAPassword = 2131234587;
			
			// aapt resource value: 0x7f080f1c
			public const int tripleATitle = 2131234588;
			
			// aapt resource value: 0x7f080f1d
			public const int videoWebView = 2131234589;
			
			// aapt resource value: 0x7f080f1e
			public const int whoAmiList = 2131234590;
		}
		
		public partial class Layout {
			
			// aapt resource value: 0x7f0b0f00
			public const int activity_link_handler = 2131431168;
			
			// aapt resource value: 0x7f0b0f01
			public const int activity_overview_page = 2131431169;
			
			// aapt resource value: 0x7f0b0f02
			public const int whoami_header_item = 2131431170;
			
			// aapt resource value: 0x7f0b0f03
			public const int whoami_key_value_item = 2131431171;
		}
	}
}
#pragma warning restore 1591
