/*
 * Gives account URLs, authentication endpoints and a token string, plus styling for the account
 * screens. Every member is expression-bodied, so values are fixed and fonts are rebuilt on each
 * read. Every color member returns Colors.Black.
 */
using OBDEZA.MobileApps.Utilities.Configuration;
using OBDEZA.MobileApps.Utilities.Models;

namespace OBDEZA.MobileApps.NewsApp.Models.Configs
{
	public class TripleAConfig : ITripleAConfig
	{
		public string CreateAccountUrl => "https://accounts.example/registreren";
		public string ResetPasswordUrl => "https://www.media-portal.example/wachtwoord/";
		public string SubscribeUrl => "https://www.media-portal.example";
		public Color AccentColor => Colors.Black;
		public Color GeneralBorderColor => Colors.Black;
		public Color GeneralBackgroundColor => Colors.Black;
		public Color TitleColor => Colors.Black;
		public Color PrimaryButtonBorderColor => Colors.Black;
		public Color PrimaryButtonColor => Colors.Black;
		public Color PrimaryButtonTextColor => Colors.Black;
		public Color SecondaryButtonBorderColor => Colors.Black;
		public Color SecondaryButtonColor => Colors.Black;
		public Color SecondaryButtonTextColor => Colors.Black;
		public Color GeneralTextColor => Colors.Black;
		/// <summary>
		/// The fonts pass null as the family name, with sizes 20, 14, 14 and 11. The face this
		/// yields depends on the Font type, not on this class.
		/// </summary>
		public Font TitleFont => new Font(null, 20);
		public Font ButtonFont => new Font(null, 14);
		public Font TextFont => new Font(null,14);
		public Font SmallTextFont => new Font(null,11);
		public string TripleAAuthToken => "YOUR_TRIPLEA_AUTH_TOKEN";
		public string TripleAAuthenticationUrl => "https://triplea.auth.example/api/v1/user/authenticate/";
		public string TripleARefreshUrl => "https://triplea.auth.example/api/v1/user/token/refresh/";
	}
}
