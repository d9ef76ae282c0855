/*
 * Keeps the signed-in TripleA user in memory as a UserAccount plus the raw authentication token.
 * That token is persisted under one fixed key, so a later AuthenticateExistingUser can refresh it.
 * Every login and refresh result goes through HandleTripleAAuthenticationResult, which maps scopes
 * to access and adds the session token as a t3sid cookie. Login and logout invalidate both caches,
 * and UpdateCookies keeps the account's cookie container and the stored token in step with cookies
 * passed in from outside.
 */
using OBDEZA.MobileApps.Services.Authentication;
using OBDEZA.MobileApps.Services.Caching;
using OBDEZA.MobileApps.Services.TripleA.Clients;
using OBDEZA.MobileApps.Services.TripleA.Models;
using OBDEZA.MobileApps.Utilities;
using OBDEZA.MobileApps.Utilities.Configuration;
using OBDEZA.MobileApps.Utilities.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace OBDEZA.MobileApps.Services.TripleA.Services
{
	public class TripleAAuthenticationService : ITripleAAuthenticationService, IAuthenticationService
	{
		public UserAccount CurrentUser { get; private set; }
		public bool IsAccountLoggedIn => CurrentUser != null;
		public bool IsUserSubscribed => CurrentUser != null ? CurrentUser.HasAccess : false;

		/// <summary>
		/// Raw response behind CurrentUser; Refresh sends it and UpdateCookies edits its session
		/// token, so it needs a Session whenever a t3sid cookie arrives.
		/// </summary>
		private TripleAAuthentication CurrentUserToken { get; set; }

		private readonly ITripleAAuthenticationClient _tripleAAuthenticationClient;
		private readonly IPersistentCache _persistentCache;
		private readonly IAppConfig _appConfig;
		private readonly IAuthenticationCookieRepository _authenticationCookieRepository;
		private readonly ICache _cache;

		private const string TripleAAuthenticationTokenKey = "TripleAAuthenticationTokenKey";

		/// <summary>
		/// The key filter picks the in-memory ICache registration; the persistent cache is injected
		/// separately.
		/// </summary>
		public TripleAAuthenticationService(
			ITripleAAuthenticationClient tripleAAuthenticationClient,
			IPersistentCache persistentCache,
			IAppConfig appConfig,
			[Autofac.Features.AttributeFilters.KeyFilter(CacheType.InMemory)] ICache cache,
			IAuthenticationCookieRepository authenticationCookieRepository)
		{
			_tripleAAuthenticationClient = tripleAAuthenticationClient;
			_persistentCache = persistentCache;
			_appConfig = appConfig;
			_cache = cache;
			_authenticationCookieRepository = authenticationCookieRepository;
		}

		public async Task<UserAccount> Login(string email, string password)
		{
			var authentication = await _tripleAAuthenticationClient.Login(email, password).ConfigureAwait(false);
			// A response without a session token counts as a failed login and changes no state.
			if (!string.IsNullOrEmpty(authentication?.Session?.Token))
			{
				// Caches are emptied before the new user is set, so nothing cached for the
				// previous user is reused.
				await _persistentCache.InvalidateCache();
				await _cache.InvalidateCache();

				HandleTripleAAuthenticationResult(authentication);
				PersistCurrentUser();

				return CurrentUser;
			}
			return null;
		}
		public async Task Logout()
		{
			if (await IsLoggedIn())
			{
				CurrentUser = null;
				CurrentUserToken = null;
				_authenticationCookieRepository.ClearWebViewCookies();

				await _persistentCache.InvalidateCache();
				await _cache.InvalidateCache();
			}
		}

		/// <summary>
		/// The synchronous interface form starts the logout without awaiting it.
		/// </summary>
		void IAuthenticationService.Logout() => Logout().Forget();

		async Task<AuthenticationResult> IAuthenticationService.AuthenticateWithCookies(AuthenticationInformation authenticationInformation)
		{
			// Signing in takes the e-mail address and password that the login page hands over as cookies.
			var email = authenticationInformation.Cookies.FirstOrDefault(x => x.Name == "email")?.Value;
			var password = authenticationInformation.Cookies.FirstOrDefault(x => x.Name == "password")?.Value;
			// A missing cookie gives a null value, which is passed to Login unchanged.
			return new AuthenticationResult { UserAccount = await Login(email, password).ConfigureAwait(false) };
		}

		/// <summary>
		/// Only the account and the web view cookies are cleared; the token field and the persisted
		/// token remain.
		/// </summary>
		public void ClearExistingUserAccounts()
		{
			CurrentUser = null;
			_authenticationCookieRepository.ClearWebViewCookies();
		}

		public void UpdateSsoCookie(System.Net.CookieContainer cookieContainer)
		{
			UpdateCookies(cookieContainer.ToList(_appConfig.DomainURL));
		}

		public Task<bool> IsLoggedIn()
		{
			return Task.FromResult(CurrentUser != null);
		}

		public async Task<UserAccount> AuthenticateExistingUser()
		{
			// With no user in memory, the persisted token is refreshed; if nothing is stored, the
			// result stays null.
			if (CurrentUser == null)
			{
				var tripleAToken = await _persistentCache.GetOrDefault<TripleAAuthentication>(TripleAAuthenticationTokenKey);
				if (tripleAToken != null)
				{
					var result = await _tripleAAuthenticationClient.Refresh(tripleAToken);
					HandleTripleAAuthenticationResult(result);
				}
			}
			return CurrentUser;
		}

		public void UpdateCookies(IList<System.Net.Cookie> cookies)
		{
			if (CurrentUser != null)
			{
				// Check for preexisting cookies in account that we don't want to lose because client doesn't send back
				// (i.e. http only)
				var userCookies = CurrentUser.Cookies.GetCookies(new Uri(_appConfig.DomainURL));
				// Cookies kept on the account but absent from the new list are appended to the
				// caller's list.
				foreach (System.Net.Cookie cookie in userCookies)
				{
					if (!cookies.Select(c => c.Name).Contains(cookie.Name))
					{
						// Add missing cookies
						cookies.Add(cookie);
					}

					// Update current user token with new session token
					var t3Cookie = cookies.SingleOrDefault(x => x.Name.Equals("t3sid"));
					if (t3Cookie != null)
					{
						CurrentUserToken.Session.Token = t3Cookie.Value;
						PersistCurrentUser();
					}
				}

				// Rebuilt from the merged list, which now holds every new cookie plus any old one
				// whose name was not replaced.
				CurrentUser.Cookies = new System.Net.CookieContainer();
				foreach (var cookie in cookies)
				{
					// Repackage cookies into a cookiecontainer
					CurrentUser.Cookies.Add(new Uri(_appConfig.DomainURL), cookie);
				}

				PersistCurrentUser();
			}
		}

		public async Task<UserAccount> Refresh()
		{
			// A null CurrentUserToken is passed on as is; the client then sends only the app token
			// header.
			var result = await _tripleAAuthenticationClient.Refresh(CurrentUserToken);
			HandleTripleAAuthenticationResult(result);
			// Only the in-memory cache is emptied here.
			await _cache.InvalidateCache();
			return CurrentUser;
		}

		private void PersistCurrentUser()
		{
			_persistentCache.Insert(TripleAAuthenticationTokenKey, CurrentUserToken);
		}

		private void HandleTripleAAuthenticationResult(TripleAAuthentication authentication)
		{
			// The token is stored even when it has no User, in which case CurrentUser keeps its
			// previous value.
			CurrentUserToken = authentication;
			const string freeUserSubscriptionState = "0"; 
			const string premiumUserSubscriptionState = "1"; 

			// Map authentication response to user account object
			if (authentication != null && authentication.User != null)
			{
				// Either of the two premium scopes grants access; Scopes must be non-null once
				// User is present.
				var hasAccess = authentication.Scopes.Contains("taldavex:premium") || authentication.Scopes.Contains("taldavex:all");
				var userSubscriptionState = hasAccess ? premiumUserSubscriptionState : freeUserSubscriptionState;

				var userProperties = new Dictionary<string, string>
				{
					{ "subscriptionStatus", userSubscriptionState }
				};

				CurrentUser = new UserAccount(authentication.User.Displayname, new System.Net.CookieContainer(), userProperties) 
				{ 
					AccountId = authentication.User.Uid, 
					Email = authentication.User.Email, 
					HasAccess = hasAccess
				};
				
				// The session token becomes a t3sid cookie whose domain is only the host part of
				// DomainURL; Session must be non-null here.
				CurrentUser.Cookies.Add(new System.Net.Cookie("t3sid", authentication.Session.Token, null, new Uri(_appConfig.DomainURL).Host));
				                        
				PersistCurrentUser();
			}
		}
	}
}
