/*
 * Persists login tokens and the window size for the current Windows user under one
 * HKEY_CURRENT_USER subkey. Each property reads the registry on first access and caches the value
 * in a field. Each setter updates the field and writes through at once, and null deletes the
 * registry value. IsTokenExpired works from the cached expiry with a one-minute margin, and Clear
 * wipes the four token values but keeps the window size.
 */
using IdentityModel.OidcClient;
using Microsoft.Win32;
using System;

namespace BimAddon
{
    public class RegistryTokenStore : ITokenStore
    {
        /// <summary>
        /// A token counts as expired this many minutes before its real expiry, so a token near its
        /// cut-off is renewed rather than sent.
        /// </summary>
        private readonly int _getNewTokenBeforeExpireInMinutes = 1;
        private const string registryLocation = @"Software\GalvaRix\JaldaRa.XP2018\BimAddon";

        private string _accessToken;
        private DateTime? _accessTokenExpirationUtc;
        private string _identityToken;
        private string _refreshToken;
        private int? _width;
        private int? _height;
        private int? _monitorID;

        /// <summary>
        /// CreateSubKey opens the key for writing and creates it on the first save.
        /// </summary>
        private void SetRegistryItem(string key, object value)
        {
           var registryKey = Registry.CurrentUser.CreateSubKey(registryLocation);
           registryKey?.SetValue(key, value);
        }

        private object GetRegistryItem(string key)
        {
            var registryKey = Registry.CurrentUser.OpenSubKey(registryLocation);
            return registryKey?.GetValue(key);
        }

        /// <summary>
        /// Opened writable because deleting needs write access. A missing key or value is skipped,
        /// so clearing an already empty store does not throw.
        /// </summary>
        private void DeleteRegistryItem(string key)
        {
            var registryKey = Registry.CurrentUser.OpenSubKey(registryLocation, true);
            if (registryKey?.GetValue(key) != null) registryKey.DeleteValue(key);
        }

        /// <summary>
        /// A null field means not loaded yet, so while no token is saved the registry is read again
        /// on every get. Once a value is cached, later changes made directly in the registry are
        /// not seen by this instance.
        /// </summary>
        public string AccessToken
        {
            get
            {
                if (_accessToken == null)
                {
                    var valueFromRegistry = GetRegistryItem("accessToken");
                    if (valueFromRegistry == null)
                    {
                        _accessToken = null;
                    }

                    if (valueFromRegistry != null) _accessToken = (string) valueFromRegistry;
                }

                return _accessToken;
            }

            set
            {
                _accessToken = value;
                if (_accessToken != null)
                {
                    SetRegistryItem("accessToken", _accessToken);
                }
                else
                {
                    DeleteRegistryItem("accessToken");
                }
            }
        }

        public DateTime? AccessTokenExpirationUtc
        {
            get
            {
                if (_accessTokenExpirationUtc == null)
                {
                    var valueFromRegistry = GetRegistryItem("expirationDate");
                    if (valueFromRegistry == null)
                    {
                        _accessTokenExpirationUtc = null;
                    }

                    // The setter passes a DateTime to SetValue, which stores its ToString text, so
                    // the value comes back as a string and is parsed here. Comparisons with
                    // DateTime.UtcNow use only the ticks, not the DateTime's Kind.
                    if (valueFromRegistry != null)
                        _accessTokenExpirationUtc = DateTime.Parse((string) valueFromRegistry);
                }

                return _accessTokenExpirationUtc;
            }

            set
            {
                _accessTokenExpirationUtc = value;
                if (_accessTokenExpirationUtc != null && _accessTokenExpirationUtc.HasValue)
                {
                    SetRegistryItem("expirationDate", _accessTokenExpirationUtc.Value);
                }
                else
                {
                    DeleteRegistryItem("expirationDate");
                }
            }
        }

        public string IdentityToken
        {
            get
            {
                if (_identityToken == null)
                {
                    var valueFromRegistry = GetRegistryItem("identityToken");
                    if (valueFromRegistry == null)
                    {
                        _identityToken = null;
                    }

                    if (valueFromRegistry != null) _identityToken = (string) valueFromRegistry;
                }

                return _identityToken;
            }
            set
            {
                _identityToken = value;
                if (_identityToken != null)
                {
                    SetRegistryItem("identityToken", _identityToken);
                }
                else
                {
                    DeleteRegistryItem("identityToken");
                }
            }
        }

        public string RefreshToken
        {
            get
            {
                if (_refreshToken == null)
                {
                    var valueFromRegistry = GetRegistryItem("refreshToken");
                    if (valueFromRegistry == null)
                    {
                        _refreshToken = null;
                    }

                    if (valueFromRegistry != null) _refreshToken = (string) valueFromRegistry;
                }

                return _refreshToken;
            }

            set
            {
                _refreshToken = value;
                if (_refreshToken != null)
                {
                    SetRegistryItem("refreshToken", _refreshToken);
                }
                else
                {
                    DeleteRegistryItem("refreshToken");
                }
            }
        }

        /// <summary>
        /// Falls back to 1024 when nothing was saved; that default is cached but not written to the
        /// registry until the setter runs. The value reads back as a boxed int because the setter
        /// stores an int.
        /// </summary>
        public int Width
        {
            get
            {
                if (_width == null)
                {
                    var valueFromRegistry = GetRegistryItem("width");
                    if (valueFromRegistry == null)
                    {
                        _width = 1024;
                    }

                    if (valueFromRegistry != null) _width = (int) valueFromRegistry;

                }
                return (int) _width;
            }
            set
            {
                _width = value;
                if (_width != null)
                {
                    SetRegistryItem("width", _width.Value);
                }
                else
                {
                    DeleteRegistryItem("width");
                }
            }
        }

        /// <summary>
        /// Same scheme as Width, with a default of 768.
        /// </summary>
        public int Height
        {
            get
            {
                if (_height == null)
                {
                    var valueFromRegistry = GetRegistryItem("height");
                    if (valueFromRegistry == null)
                    {
                        _height = 768;
                    }

                    if (valueFromRegistry != null) _height = (int) valueFromRegistry;

                }
                return (int)_height;
            }
            set
            {
                _height = value;
                if (_height != null)
                {
                    SetRegistryItem("height", _height.Value);
                }
                else
                {
                    DeleteRegistryItem("height");
                }
            }
        }

        /// <summary>
        /// No stored expiry counts as expired. With expiry 12:00:00 UTC and now 11:59:30 UTC,
        /// 11:59:00 &lt; 11:59:30, so the token already counts as expired; at 11:58:30 it does not.
        /// </summary>
        public bool IsTokenExpired
        {
            get
            {
                if (AccessTokenExpirationUtc == null)
                {
                    return true;
                }

                return AccessTokenExpirationUtc.Value.AddMinutes(-_getNewTokenBeforeExpireInMinutes) < DateTime.UtcNow;
            }
        }

        /// <summary>
        /// Empties the four token values in memory and in the registry. Width and Height survive,
        /// so the window size is kept across logins.
        /// </summary>
        public void Clear()
        {
            AccessToken = null;
            AccessTokenExpirationUtc = null;
            IdentityToken = null;
            RefreshToken = null;
        }
    }
}
