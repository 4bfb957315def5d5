/*
 * Signs and sends calls to a versioned REST service on top of the RestClient base, whose
 * AddRequestHeaders hook runs for each request. Credentials come either from constructor arguments
 * or, in the shorter constructor, from the ApiCredentials and Details singletons. For every
 * request, the header step first rejects calls that lack a token, email or hardware id, unless the
 * request type is on a fixed exemption list. It then stamps identity, platform and version headers
 * and a SHA-256 MAC of secret, path, body and time. The time used in the MAC is the same value
 * sent in X-Time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security;
using Utilizr;
using Utilizr.Rest;
using Utilizr.Info;
using CyleRia.Api.Requests;
using System.Net;
using Utilizr.Logging;
using CyleRia.User;
using Utilizr.Net.Http;
using System.Security.Cryptography;
using Utilizr.Network;
using Utilizr.Async;
using Utilizr.Net;
using System.Net.NetworkInformation;
using Utilizr.Util;
using Utilizr.Conversion;

namespace CyleRia.Api
{
    public class APIClient : RestClient
    {
        #region Static vars
        /// <summary>
        /// Platforms are checked in the order Windows, Android, iOS, Mac; any other platform is
        /// reported as linux.
        /// </summary>
        static readonly string PLATFORM = Platform.IsWindows ? "windows" : (Platform.IsAndroid ? "android" : (Platform.IsIOS ? "ios" : (Platform.IsMac ? "mac" : "linux")) );
      
        private const string LOG_CAT = "API_CLIENT";

        private const string API_VERSION = "v1";

        /// <summary>
        /// Defaults to the running OS version string; callers may override it through OSVersion
        /// before requests are sent.
        /// </summary>
        private string _osVersion = Environment.OSVersion.Version.ToString();

        /// <summary>
        /// Request types allowed without credentials. They are matched by exact runtime type, so a
        /// subclass of one of these types is not exempt.
        /// </summary>
        static List<Type> _noAuthSafeRequests;
        #endregion

        #region Private vars
        private string _serviceUrl;

        private string _emailAddress;

        private SecureString _token;

        private string _hardwareId;
        #endregion

        public string EmailAddress
        {
            get { return _emailAddress; }
            set
            {
                _emailAddress = value;
                Log.Info(LOG_CAT, Utilizr.Util.Stack.CallerInfo(2, 8) + " set EmailAddress to \"" + value + "\"");
            }
        }

        public SecureString Token
        {
            get { return _token; }
            set
            {
                _token = value;
            }
        }

        public string HardwareId
        {
            get
            {
                return _hardwareId;
            }
            set
            {
                _hardwareId = value;
                Log.Info(LOG_CAT, Utilizr.Util.Stack.CallerInfo(2, 8) + " set HardwareId to \"" + value + "\"");
            }
        }

        public string OSVersion
        {
            get => _osVersion;
            set => _osVersion = value;
        }

        public Version AppVersion { get; set; }

        public override string ServiceUrl
        {
            get
            {
                // The stored base has the API version appended on read, e.g. a base of X reads
                // back as X/v1, so assigning the read value back would append a second /v1.
                return _serviceUrl + "/" + API_VERSION;
            }
            set
            {
                _serviceUrl = value;
            }
        }


        public APIClient(string serviceUrl, string email, SecureString token, string hardwareId, Version appVersion)
            : base(new JsonRestSerializer())
        {
            _serviceUrl = serviceUrl;
            // Values are assigned through the properties so the email and hardware id setters log
            // the initial values.
            Token = token;
            EmailAddress = email;
            HardwareId = hardwareId;
            AppVersion = appVersion;
        }

        static APIClient()
        {
            _noAuthSafeRequests = new List<Type>()
            {
                typeof(GetVersionRequest),
                typeof(GetAccountChallengeRequest),
                typeof(IncrementBuildRequest),
                typeof(AuthRequest),
                typeof(CreateAccountRequest),
                typeof(GetAvLicenseRequest),
                typeof(RecoverEmailRequest)
            };
        }

        public APIClient(string serviceUrl, Version appVersion, bool anonymousRequestsOnly = false)
            : base(new JsonRestSerializer())
        {
            _serviceUrl = serviceUrl;
            AppVersion = appVersion;
            // When anonymousRequestsOnly is true, token, email and hardware id stay unset, so only
            // the exempt request types can pass AddRequestHeaders.
            if (!anonymousRequestsOnly)
            {
                Token = ApiCredentials.Instance.Token();
                EmailAddress = Details.Instance.EmailAddress;
                HardwareId = ApiCredentials.Instance.GetHardwareId();

                // An empty email triggers one reload of Details from its store before giving up;
                // the log records whether it is still empty.
                if (string.IsNullOrEmpty(EmailAddress))
                {
                    Details.ReloadInstance();
                    EmailAddress = Details.Instance.EmailAddress;
                    Log.Info(LOG_CAT, "details email address null/empty, reloaded. Still null/empty after reload={0}", String.IsNullOrEmpty(EmailAddress));
                }
            }
        }

        #region Authentication MAC

        string GenerateMac<TResponse>(int requestTime, string postData, AbstractRequest<TResponse> request)
        {
            string clientSecret = Token.ToUnsecureString();

            // The MAC input is secret:/v1/endpoint:body:time, e.g. endpoint auth, body {} and time
            // 1000 give S:/v1/auth:{}:1000 before hashing.
            string strMac = string.Format("{0}:/{1}/{2}:{3}:{4}", clientSecret, API_VERSION, request.Endpoint, postData, requestTime);
            clientSecret = "none";

            return StringEx.HashSHA256(strMac);
        }

        private  string DeviceType()
        {
            // Only iOS and Android can be tablet or mobile; every other platform counts as
            // desktop.
            if (Platform.IsIOS || Platform.IsAndroid)
            {
                if (Platform.IsAndroidTablet || Platform.IsIOSTablet)
                    return "tablet";

                return "mobile";
            }

            return "desktop";
        }



        public override void AddRequestHeaders<TResponse>(HttpWebRequest request, string postData, AbstractRequest<TResponse> requestObj)
        {
            try
            {
                // Taken once so the X-Time header and the MAC are built from the same second.
                int time = DateTime.UtcNow.ToUnixTimestamp(DateTimeKind.Utc);
                var token = Token.ToUnsecureString();

                //Only throw exceptions for logged in sessions
                if (_noAuthSafeRequests.Contains(requestObj.GetType()) == false)
                {
                    // For non-exempt request types, any missing credential aborts the request; the
                    // ArgumentException is logged by the catch below and rethrown to the caller.
                    if (token.IsNullOrEmpty() || EmailAddress.IsNullOrEmpty() || HardwareId.IsNullOrEmpty())
                    {
                        string strTokenIsIt = token.IsNullOrEmpty() ? "NULL" : "OK";

                        throw new ArgumentException($"\n" +
                            $"===================================================================================================\n" +
                            $"WARNING! Attempted to execute an authenticated requested ({requestObj.Endpoint}) without the necessary credentials\n" +
                            $"TOKEN: {strTokenIsIt}\n" +
                            $"EmailAddress: {EmailAddress}\n" +
                            $"HardwareId: {HardwareId}\n" +
                            $"Caller Chain: {Stack.CallerInfo(2, 8)}\n" +
                            $"Throwing exception to abort this attempt..\n" +
                            $"===================================================================================================\n");
                    }
                }

                // X-Email is left out for anonymous calls rather than sent empty.
                if (EmailAddress.IsNotNullOrEmpty())
                {
                    request.Headers["X-Email"] = EmailAddress;
                }                
                request.Headers["X-Time"] = time.ToString();
                request.Headers["X-Platform"] = PLATFORM;
                request.Headers["X-ClientId"] = HardwareId;
                request.Headers["X-Token"] = GenerateMac(time, postData, requestObj);
                request.Headers["X-Device"] = DeviceType();                
                request.Headers["X-AppVersion"] = $"v{AppVersion.Major}.{AppVersion.Minor}.{AppVersion.Build}";
                request.Headers["X-OSVersion"] = OSVersion;
                
                // Only a SHA-256 hash of the token goes to the log, or NONE when there is no
                // token.
                string logToken = !string.IsNullOrEmpty(token) ? StringEx.HashSHA256(token) : "NONE";
                Log.Info("API", " Preparing Request {0} : [Token: {1}]", $"({requestObj.Method}){requestObj.Endpoint}", logToken);
            }
            catch (Exception ex)
            {
                Log.Exception("API", ex, "Error adding headers to request");
                // Rethrowing keeps the original exception, so a header failure still aborts the
                // request.
                throw;
            }
        }
        #endregion
    }
}
