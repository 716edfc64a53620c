/*
 * Holds the process-wide authentication state for the add-on and wraps calls to the remote object
 * API. An interactive OpenID Connect login, shown in an embedded WinForms browser, fills the user
 * token store, and a separate client-credentials request fills a second store. Both stores default
 * to registry-backed instances created on first use. CallApi builds a bearer-authenticated
 * HttpClient from the stored token and runs the caller's request on it. On a 401 it clears the
 * user tokens, logs in again and retries once. Callers reach everything through the single
 * Instance, and Login must have produced a valid token before CallApi has one to send.
 */
using IdentityModel.Client;
using IdentityModel.OidcClient;
using IdentityModel.OidcClient.Browser;
using System;
using System.Configuration;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using BimAddon.WebView;

namespace BimAddon
{
    public class BimObjectHelper
    {
        /// <summary>
        /// Created eagerly when the type is first used, so the OIDC client below is configured once
        /// and shared by every caller.
        /// </summary>
        private static readonly BimObjectHelper _instance = new BimObjectHelper();

        /// <summary>
        /// Never assigned, so it keeps the bool default of false and LoadProfile stays off: the
        /// login result is not extended with claims from the userinfo endpoint.
        /// </summary>
        private readonly bool _loadUserProfile;

        //BimObject configs
        private OidcClient _oidcClient;
        private ITokenStore _tokenStore;
        private ITokenStore _clientCredentialTokenStore;

        private readonly string _identityBaseUri = @"https://accounts.bimobject.com/identity";
        private readonly string _callbackUri = @"https://accounts.bimobject.com/login-oauth-callback";
        private readonly string _clientId = "<CLIENT_ID>";
        private readonly string _clientSecret = "<CLIENT_SECRET>";
        /// <summary>
        /// offline_access asks the identity server for a refresh token alongside the access token,
        /// and Login stores it with the others.
        /// </summary>
        private readonly string _scope = "offline_access openid portal app_api";

        private readonly string _clientCredentialClientId = "<CLIENT_ID>";
        private readonly string _clientCredentialClientSecret = "<CLIENT_SECRET>";
        private readonly string _clientCredentialScope = "app_api";


        // The appSetting "AppApiUrl" (in BimAddon.exe.config) may point the object API at another server.
        public string AppApiUrl => ConfigurationManager.AppSettings["AppApiUrl"] ?? @"https://api.bimobject.com/app/";
        public static BimObjectHelper Instance => _instance;

        #region Implementations
        /// <summary>
        /// Lazily creates a RegistryTokenStore on first read. The setter lets another ITokenStore
        /// be swapped in, and the methods below read tokens through this property, so a replacement
        /// takes effect for all later calls.
        /// </summary>
        public ITokenStore TokenStore
        {
            get
            {
                if (_tokenStore == null)
                {
                    _tokenStore = new RegistryTokenStore();
                }
                return _tokenStore;
            }
            set { _tokenStore = value; }
        }

        /// <summary>
        /// Used only by the client-credentials methods below. Like TokenStore, it lazily defaults
        /// to a separate RegistryTokenStore object.
        /// </summary>
        public ITokenStore ClientCredentialTokenStore
        {
            get
            {
                if (_clientCredentialTokenStore == null)
                {
                    _clientCredentialTokenStore = new RegistryTokenStore();
                }

                return _clientCredentialTokenStore;
            }
            set { _clientCredentialTokenStore = value; }
        }

        #endregion

        #region ConstructorInitialization
        private BimObjectHelper()
        {
            // The authorization response comes back as a form post to the callback address, which
            // the embedded 1024 by 768 browser window watches for. The access-token hash check on
            // the identity token is turned off, so an identity token without that claim still
            // validates.
            var options = new OidcClientOptions
            {
                Authority = _identityBaseUri,
                ClientId = _clientId,
                ClientSecret = _clientSecret,
                Scope = _scope,
                RedirectUri = _callbackUri,
                LoadProfile = _loadUserProfile,
                ResponseMode = OidcClientOptions.AuthorizeResponseMode.FormPost,
                Policy = new Policy{ RequireAccessTokenHash = false},
                Browser = new WinFormsEmbeddedBrowser(@"Authenticating ...", 1024, 768)
            };
            _oidcClient = new OidcClient(options);
        }

        #endregion

        #region ACCESS TOKEN Login Logics

        /// <summary>
        /// Starts the interactive browser login only when there is no usable token; a valid stored
        /// token makes this a no-op. BrowserTimeout gives the window up to 300 seconds. On an error
        /// result every stored token is cleared, so Authenticated() then returns false and callers
        /// can tell the login failed.
        /// </summary>
        public async Task Login()
        {
            if (!Authenticated() || TokenStore.IsTokenExpired)
            {
                var result = await _oidcClient.LoginAsync(new LoginRequest { BrowserDisplayMode = DisplayMode.Visible, BrowserTimeout = 300 });
                if (result.IsError)
                {
                    TokenStore.Clear();
                }
                else
                {
                    TokenStore.AccessToken = result.AccessToken;
                    // Stored in UTC because IsTokenExpired compares it with DateTime.UtcNow.
                    TokenStore.AccessTokenExpirationUtc = result.AccessTokenExpiration.ToUniversalTime();
                    TokenStore.IdentityToken = result.IdentityToken;
                    TokenStore.RefreshToken = result.RefreshToken;
                }
            }
        }

        #endregion

        #region CLIENT CREDENTIAL Token Logic

        /// <summary>
        /// Returns the cached app token while it is still valid, and otherwise requests a new one
        /// from the token endpoint with the client-credentials grant. On failure the store is
        /// emptied and null is returned, so callers must handle a null token.
        /// </summary>
        public async Task<string> GetClientCredentialToken()
        {
            if (ClientCredentialTokenStore.IsTokenExpired)
            {
                // Captured before the request is sent, so the computed expiry errs early. With
                // ExpiresIn 3600 and a request sent at 10:00:00, expiry is 11:00:00 even if the
                // reply arrives a few seconds later.
                var requestTime = DateTime.UtcNow;

                var tokenClient = new TokenClient(new HttpClient(), new TokenClientOptions {
                        Address = $"{_identityBaseUri}/connect/token",
                        ClientId = _clientCredentialClientId,
                        ClientSecret = _clientCredentialClientSecret });
                var token = await tokenClient.RequestClientCredentialsTokenAsync(_clientCredentialScope);

                if (token.IsError)
                {
                    ClientCredentialTokenStore.AccessToken = null;
                    ClientCredentialTokenStore.AccessTokenExpirationUtc = null;
                }
                else
                {
                    ClientCredentialTokenStore.AccessToken = token.AccessToken;
                    ClientCredentialTokenStore.AccessTokenExpirationUtc = requestTime.AddSeconds(token.ExpiresIn);
                }
                
            }

            return ClientCredentialTokenStore.AccessToken;
        }

        /// <summary>
        /// Forgets the app token so the next GetClientCredentialToken call fetches a fresh one.
        /// </summary>
        public void ClearClientCredentialToken()
        {
            ClientCredentialTokenStore.AccessToken = null;
            ClientCredentialTokenStore.AccessTokenExpirationUtc = null;
        }

        #endregion

        /// <summary>
        /// Runs the request with the stored user token and allows one re-login and retry on a 401.
        /// </summary>
        public async Task<HttpResponseMessage> CallApi(string apiUri, Func<HttpClient, Task<HttpResponseMessage>> func)
        {
            return await CallApi(true, apiUri, func);
        }

        /// <summary>
        /// Sends the given token instead of the stored one and never re-logs in, so a 401 is handed
        /// back to the caller unchanged.
        /// </summary>
        public async Task<HttpResponseMessage> CallApiWithoutRenew(string apiUri, string accessToken, Func<HttpClient, Task<HttpResponseMessage>> func)
        {
            return await CallApi(false, apiUri, func, accessToken);
        }

        /// <summary>
        /// The HttpClient lives only for this call. The caller's func receives it with base address
        /// and bearer header already set, and returns the response. The retry passes relogin false,
        /// so a second 401 after a fresh login is returned rather than looping. It also passes no
        /// token, so the newly stored one is used.
        /// </summary>
        private async Task<HttpResponseMessage> CallApi(bool relogin, string apiUri, Func<HttpClient, Task<HttpResponseMessage>> func, string accessToken = null)
        {
            using (var httpClient = await GetHttpClient(apiUri, accessToken))
            {
                var response = await func.Invoke(httpClient);
                if (response.StatusCode == HttpStatusCode.Unauthorized && relogin)
                {
                    TokenStore.Clear();
                    await Login();
                    return await CallApi(false, apiUri, func);
                }

                return response;
            }        
        }

        /// <summary>
        /// Builds a new HttpClient per call with apiUri as BaseAddress, so func can use relative
        /// paths such as "cad/v1/productfile?...".
        /// </summary>
        private async Task<HttpClient> GetHttpClient(string apiUri, string accessToken = null)
        {
            if (string.IsNullOrEmpty(accessToken) && this.Authenticated() && TokenStore.IsTokenExpired)
            {
                await Login();
            }

            // An explicit accessToken takes precedence. Otherwise the token currently in
            // TokenStore is sent, which is null if no login has stored one.
            var httpClient = new HttpClient()
            {
                BaseAddress = new Uri(apiUri),
                DefaultRequestHeaders = { Authorization = new AuthenticationHeaderValue("Bearer", accessToken ?? TokenStore.AccessToken) }
            };
            return httpClient;
        }

        /// <summary>
        /// True only for a non-empty token whose expiry, as judged by the store, has not passed.
        /// With RegistryTokenStore that means more than one minute of validity is left.
        /// </summary>
        public bool Authenticated()
        {
            return TokenStore.AccessToken != null && TokenStore.AccessToken != "" && !TokenStore.IsTokenExpired;
        }
    }
}
