/*
 * Implements the OneDrive provider on top of CloudManager, using the OneDrive SDK with MSA
 * authentication. Only sign-in, user creation and the provider name are overridden, and every
 * other operation keeps the base behaviour of throwing NotSupportedException. SignIn restores a
 * cached account or asks the user to sign in, then copies the session's user id onto User.
 */
using System;
using System.Threading.Tasks;
using Microsoft.OneDrive.Sdk;
using Microsoft.OneDrive.Sdk.Authentication;
using System.Windows.Controls;
using System.Windows;
using System.Security.Cryptography.X509Certificates;
using WPFLibrary.Dialogs.ICloudDialogs;

namespace WPFLibrary.Dialogs
{
    public class OneDriveManager : CloudManager
    {
        /// <summary>
        /// Static, so the client created by the latest SignIn is shared by all instances.
        /// </summary>
        private static OneDriveClient driveClient;
        private AccountSession session;
        private ICloudUser signinUser;
        /// <summary>
        /// False while SignIn runs and true once it finishes; the early return after a failed
        /// restore leaves it false.
        /// </summary>
        bool signInEnd;

        private readonly string oneDriveClientId = "YOUR_ONEDRIVE_CLIENT_ID";
        private readonly string oneDriveReturnUrl = "msalYOUR_ONEDRIVE_CLIENT_ID://auth";
        private readonly string oneDriveBaseUrl = "https://api.onedrive.com/v1.0";
        private readonly string[] scopes = new string[] { "onedrive.readwrite", "offline_access", "wl.emails" };

        /// <summary>
        /// User is created up front so that SignIn can write the session's id and name into it.
        /// </summary>
        public OneDriveManager() { this.User = this.createUser(); }

        public override async Task<bool> SignIn()
        {
            this.signInEnd = false;
            var msaAuthProvider = new MsaAuthenticationProvider(this.oneDriveClientId, this.oneDriveReturnUrl, this.scopes, new CredentialVault(this.oneDriveClientId));
            // Restoring from the cache is awaited before IsAuthenticated is checked, so an
            // interactive sign-in starts only after the restore has finished.
            Task authTask = msaAuthProvider.RestoreMostRecentFromCacheOrAuthenticateUserAsync();
            driveClient = new OneDriveClient(oneDriveBaseUrl, msaAuthProvider);
            try
            {
                await authTask;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return false;
            }

            // If the restore ends without an authenticated account, an interactive sign-in starts;
            // an exception from that call is not caught here.
            if (!msaAuthProvider.IsAuthenticated)
            {
                await msaAuthProvider.AuthenticateUserAsync();
            }

            // With no session, User is left unchanged, but true is still returned.
            if (msaAuthProvider.CurrentAccountSession != null)
            {
                this.session = msaAuthProvider.CurrentAccountSession;
                var token = this.session.AccessToken;
                this.User.Id = session.UserId;
                this.User.Name = "Teszt";
            }
            this.signInEnd = true;
            return true;
        }

        public override ICloudUser createUser()
        {
            return new MicrosoftUser();
        }

        /// <summary>
        /// setDefaultUser records this value, so it must match the "OneDrive" case in
        /// getDefaultUser.
        /// </summary>
        public override string getProviderName()
        {
            return "OneDrive";
        }
    }
}
