/*
 * Keeps the account's secrets as encrypted strings inside a Loadable singleton that is saved to a
 * data file, and hands them back as SecureString. Each secret has a pair of overloads: the one
 * taking a string encrypts and stores it, and the parameterless one decrypts it again. Both sides
 * use a key built from two private fields. Several property setters log who called them, with
 * secret values masked. The serialise and deserialise hooks leave the text unchanged, so the only
 * change made here to the secrets is the encryption of each value.
 */
using System.IO;
using System.Security;
using Utilizr;
using Utilizr.Crypto;
using Utilizr.Info;
using Utilizr.Logging;
using Utilizr.Util;

namespace CyleRia.Api
{
    /// <summary>
    /// Derives from Loadable&lt;ApiCredentials&gt;, which supplies the Instance that LoadPath reads
    /// from.
    /// </summary>
    public class ApiCredentials : Loadable<ApiCredentials>
    {
        private const string LOG_CAT = "API_CREDENTIALS_LOADABLE";

        /// <summary>
        /// _key and _keySuffix together make the encryption key (see encrypt). _keySuffix must have
        /// at least four characters, because indices 0, 3 and 2 are read.
        /// </summary>
        private string _key = "KEY_PLACEHOLDER";
        private string _keySuffix = "KEY_SUFFIX_PLACEHOLDER";

        private string _encryptedToken;
        private string _passwordSecure;
        private int _ssoExpiryTimestamp;
        private string _hardwareId;
        private string _encryptedSsoToken;

        /// <summary>
        /// Static, so callers can find the file without holding an instance. JsonIgnore keeps it
        /// out of the saved data.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public static string LoadPath { get { return Instance.getLoadPath(); } }

        /// <summary>
        /// The setter logs the caller and the new value unmasked, unlike the setters that hold
        /// secrets.
        /// </summary>
        public int SSOExpiryTimestamp
        {
            get { return _ssoExpiryTimestamp; }
            set
            {
                _ssoExpiryTimestamp = value;
                Log.Info(LOG_CAT,
                    $"{Stack.CallerInfo(2)} set SSOExpiryTimestamp to \"{value}\"");
            }
        }

        /// <summary>
        /// Holds the password already encrypted. Set it through Pwd(string) rather than directly,
        /// or Pwd() will pass plain text to decrypt.
        /// </summary>
        public string PasswordSecure
        {
            get { return _passwordSecure; }
            set
            {
                _passwordSecure = value;
                Log.Info(LOG_CAT, Stack.CallerInfo(2) + " set PasswordSecure to \"####\"");
            }
        }

        public string EncryptedToken 
        {
            get { return _encryptedToken; }
            set
            {
                _encryptedToken = value;
                Log.Info(LOG_CAT, Stack.CallerInfo(2) + " set EncryptedToken to \"####\"");
            }
        }

        /// <summary>
        /// These encrypted properties have plain auto setters with no logging. They are filled by
        /// the matching VpnSharedSecret, VpnCert, VpnPassword and VpnIkevPassword methods.
        /// </summary>
        public string EncryptedSharedSecret { get; set; }
        public string EncryptedVpnCertificate { get; set; }
        public string EncryptedVpnPassword { get; set; }
        public string EncryptedVpnIkevPassword { get; set; }
        public string EncryptedSSOToken 
        {
            get { return _encryptedSsoToken; }
            set
            {
                _encryptedSsoToken = value;
                Log.Info(LOG_CAT, Stack.CallerInfo(2) + " set EncryptedSSOToken to \"####\"");
            }
        }
        /// <summary>
        /// SSOQueryParam, PushTokenExpiryTimestamp and PushChannel are stored as given and are not
        /// encrypted.
        /// </summary>
        public string SSOQueryParam { get; set; }
        public string EncryptedPushToken { get; set; }
        public int PushTokenExpiryTimestamp { get; set; }
        public string PushChannel { get; set; }

        /// <summary>
        /// Private, but marked JsonProperty so it is still saved and restored with the file.
        /// GetHardwareId reads the device on each call and does not write this property.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        private string HardwareId
        {
            get { return _hardwareId; }
            set
            {
                _hardwareId = value;
                Log.Info(LOG_CAT, Stack.CallerInfo(2) + " set HardwareId to \"" + value + "\"");
            }
        }

        /// <summary>
        /// Reads the Android secure-settings ID. If that is null or equals the one listed value, it
        /// falls back to the telephony manager's DeviceId, so the result can still be null when the
        /// fallback gives none.
        /// </summary>
        public string GetHardwareId()
        {
            string imei = Android.Provider.Settings.Secure.GetString(Android.App.Application.Context.ContentResolver, Android.Provider.Settings.Secure.AndroidId);
            if (imei == "9774d56d682e549c" || imei == null)
            {
                var mgr = (Android.Telephony.TelephonyManager) Android.App.Application.Context.GetSystemService(Android.Content.Context.TelephonyService);
                imei = mgr.DeviceId;
            }

            return imei;
        }

        public string Id { get; set; }

        /// <summary>
        /// Every pair below follows one pattern. The string overload encrypts and stores the value.
        /// The parameterless overload returns null when storage is null or empty, and otherwise
        /// decrypts into a SecureString.
        /// </summary>
        public void Pwd(string newPwd)
        {
            PasswordSecure = encrypt(newPwd);
        }

        public SecureString Pwd()
        {
            // Empty and null stored values both give null, so callers cannot tell an unset
            // password from a cleared one.
            return StringEx.IsNullOrEmpty(PasswordSecure) ? null : decrypt(PasswordSecure).ToSecureString();
        }

        public void Token(string token)
        {
            EncryptedToken = encrypt(token);
        }

        public SecureString Token()
        {
            return StringEx.IsNullOrEmpty(EncryptedToken) ? null : decrypt(EncryptedToken).ToSecureString();
        }

        public void VpnSharedSecret(string secret)
        {
            EncryptedSharedSecret = encrypt(secret);
        }

        public SecureString VpnSharedSecret()
        {
            return StringEx.IsNullOrEmpty(EncryptedSharedSecret) ? null : decrypt(EncryptedSharedSecret).ToSecureString();
        }

        public void VpnCert(string secret)
        {
            EncryptedVpnCertificate = encrypt(secret);
        }

        public SecureString VpnCert()
        {
            return StringEx.IsNullOrEmpty(EncryptedVpnCertificate) ? null : decrypt(EncryptedVpnCertificate).ToSecureString();
        }

        public void SSOToken(string ssoToken)
        {
            EncryptedSSOToken = encrypt(ssoToken);
        }

        public SecureString SSOToken()
        {
            return StringEx.IsNullOrEmpty(EncryptedSSOToken) ? null : decrypt(EncryptedSSOToken).ToSecureString();
        }

        /// <summary>
        /// The getter for the push token sits apart from its setter further down. Both use
        /// EncryptedPushToken.
        /// </summary>
        public SecureString PushToken()
        {
            return StringEx.IsNullOrEmpty(EncryptedPushToken) ? null : decrypt(EncryptedPushToken).ToSecureString();
        }

        public void VpnPassword(string password)
        {
            EncryptedVpnPassword = encrypt(password);
        }

        public SecureString VpnPassword()
        {
            return StringEx.IsNullOrEmpty(EncryptedVpnPassword) ? null : decrypt(EncryptedVpnPassword).ToSecureString();
        }

        public void VpnIkevPassword(string password)
        {
            EncryptedVpnIkevPassword = encrypt(password);
        }

        public SecureString VpnIkevPassword()
        {
            return StringEx.IsNullOrEmpty(EncryptedVpnIkevPassword) ? null : decrypt(EncryptedVpnIkevPassword).ToSecureString();
        }


        public void PushToken(string pushToken)
        {
            EncryptedPushToken = encrypt(pushToken);
        }

        /// <summary>
        /// The key is _key followed by the first, fourth and third characters of _keySuffix, in
        /// that order. For a suffix of "wxyz" it appends "wzy". encrypt and decrypt must build the
        /// key identically, or stored values can no longer be read back.
        /// </summary>
        private string encrypt(string source)
        {
            return StringEncrypter.EncryptString(source, _key + _keySuffix[0] + _keySuffix[3] + _keySuffix[2]);
        }

        private string decrypt(string source)
        {
            return StringEncrypter.DecryptString(source, _key + _keySuffix[0] + _keySuffix[3] + _keySuffix[2]);
        }

        /// <summary>
        /// Both hooks return their input as is, so no further change is applied to the saved text
        /// as a whole.
        /// </summary>
        protected override string CustomDeserializeStep(string source)
        {
            return source;
        }

        protected override string CustomSerializeStep(string source)
        {
            return source;
        }

        /// <summary>
        /// The file name is fixed. If it is changed, credentials saved under the old name are no
        /// longer found through this path.
        /// </summary>
        protected override string getLoadPath()
        {
            return Path.Combine(AppInfo.DataDirectory, "sdet.jdat");
        }
    }
}
