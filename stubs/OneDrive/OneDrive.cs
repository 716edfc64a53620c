// Stand-in for the OneDrive SDK (Microsoft.OneDrive.Sdk and its Authentication part), which no registry
// serves here. The Microsoft account sign-in is an outside service that is not rebuilt: the provider never
// finds a cached account and its interactive sign-in ends without a session, so nobody is signed in.
using System.Threading.Tasks;

namespace Microsoft.OneDrive.Sdk.Authentication
{
    /// <summary>Where the provider would cache its accounts.</summary>
    public class CredentialVault
    {
        public CredentialVault(string clientId) { }
    }

    public class AccountSession
    {
        public string AccessToken { get; set; }
        public string UserId { get; set; }
    }

    public class MsaAuthenticationProvider
    {
        public MsaAuthenticationProvider(string clientId, string returnUrl, string[] scopes, CredentialVault credentialVault) { }

        public AccountSession CurrentAccountSession { get; private set; }

        public bool IsAuthenticated => CurrentAccountSession != null;

        public Task RestoreMostRecentFromCacheOrAuthenticateUserAsync() => Task.CompletedTask;

        public Task AuthenticateUserAsync() => Task.CompletedTask;
    }
}

namespace Microsoft.OneDrive.Sdk
{
    using Microsoft.OneDrive.Sdk.Authentication;

    public class OneDriveClient
    {
        public OneDriveClient(string baseUrl, MsaAuthenticationProvider authenticationProvider) { }
    }
}
