using System;

namespace BimAddon
{
    /// <summary>Where the sign-in tokens and the browser window's size are kept.</summary>
    public interface ITokenStore
    {
        string AccessToken { get; set; }
        DateTime? AccessTokenExpirationUtc { get; set; }
        string IdentityToken { get; set; }
        string RefreshToken { get; set; }
        int Width { get; set; }
        int Height { get; set; }
        bool IsTokenExpired { get; }
        void Clear();
    }
}
