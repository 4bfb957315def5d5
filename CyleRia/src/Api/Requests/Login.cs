/*
 * Logs in over POST with a password and a device name. It then stores the returned auth token and
 * the user's email on the API client. Both logging hooks replace the password or the token with a
 * mask.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Utilizr;
using Utilizr.Logging;
using Utilizr.Rest;

namespace CyleRia.Api.Requests
{
    public class AuthRequest:Utilizr.Rest.AbstractRequest<BaseResponse<AuthResponse>>
    {
        public string password { get; set; }
        public string deviceName { get; set; }
        public AffiliateTracking affiliateTracking { get; set; }

        public override string Endpoint
        {
            get { return "auth"; }
        }

        public override RequestMethod Method
        {
            get { return RequestMethod.POST; }
        }

		/// <summary>
		/// Runs on a successful answer. The token is stored before the email is checked, so a
		/// missing email keeps the new token and only skips the address update. RestClient must be
		/// an APIClient, or the cast throws InvalidCastException.
		/// </summary>
		protected override void PostProcessing (BaseResponse<AuthResponse> response)
		{
		    Log.Info("updating api auth token: ####");
		    ((APIClient) RestClient).Token = response.Result.token.ToSecureString();
            
			// Update email address from response on successful login
		    if (!StringEx.IsNullOrEmpty(response.data.user.email))
		    {
		        ((APIClient)RestClient).EmailAddress = response.data.user.email;
		    }
		    else
		    {
                Log.Error("API (Auth Request)", "Api returned a null or empty value for user email address, not updating");
		    }
		}

        /// <summary>
        /// Serialises this request to JSON and back into a dictionary, so the password entry can be
        /// masked without changing the request that is sent. The key "password" matches because the
        /// property has no JsonProperty rename.
        /// </summary>
        protected override object GetObjectForRequestLogging()
        {
            var objWithPwdMask = JsonConvert.DeserializeObject<Dictionary<string, Object>>(JsonConvert.SerializeObject(this));
            objWithPwdMask["password"] = "#####";
            return objWithPwdMask;
        }

        /// <summary>
        /// Overwrites the token on the response object it receives rather than on a new one.
        /// </summary>
        protected override BaseResponse<AuthResponse> GetObjectForResponseLogging(BaseResponse<AuthResponse> response)
        {
            response.Result.token = "#####";
            return response;
        }
    }

    public class AuthResponse
    {
        public string token { get; set; }
    }
}
