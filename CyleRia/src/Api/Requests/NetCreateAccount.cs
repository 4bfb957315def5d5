/*
 * Signs up a new account with a POST carrying the user's details, a challenge token, a language, a
 * trial flag and affiliate tracking. It then adopts the returned auth token and email on the API
 * client, in the same way as the login request.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Utilizr;
using Utilizr.Logging;

namespace CyleRia.Api.Requests
{
    public class CreateAccountRequest:Utilizr.Rest.AbstractRequest<BaseResponse<CreateAccountResponse>>
    {
        public string name { get; set; }
        public string email { get; set; }
        public string password {get; set;}
        public string challengeToken { get; set; }
        public string language { get; set; }
        public bool requestTrial { get; set; }
        public AffiliateTracking affiliateTracking { get; set; }

        public override string Endpoint
        {
            get { return "user"; }
        }

        public override Utilizr.Rest.RequestMethod Method
        {
            get { return Utilizr.Rest.RequestMethod.POST; }
        }

		/// <summary>
		/// Stores authToken as the client token first. The email is copied only when it is
		/// non-empty. Otherwise an error is logged and the previous address stays.
		/// </summary>
		protected override void PostProcessing (BaseResponse<CreateAccountResponse> response)
		{
			// Update email address from response on successful login
		    ((APIClient)RestClient).Token = response.Result.authToken.ToSecureString();
		    if (!StringEx.IsNullOrEmpty(response.data.user.email))
		    {
		        ((APIClient)RestClient).EmailAddress = response.data.user.email;
		    }
		    else
		    {
                Log.Error("API (Create Account)", "Api returned a null or empty value for user email address, not updating");
		    }
		}

        /// <summary>
        /// Round-trips through JSON into a dictionary, so the password is masked for the log only
        /// and the outgoing request keeps its real value.
        /// </summary>
        protected override object GetObjectForRequestLogging()
        {
            var objWithPwdMask = JsonConvert.DeserializeObject<Dictionary<string, Object>>(JsonConvert.SerializeObject(this));
            objWithPwdMask["password"] = "#####";
            return objWithPwdMask;
        }

        /// <summary>
        /// Masks authToken on the object it is given, not on a copy.
        /// </summary>
        protected override BaseResponse<CreateAccountResponse> GetObjectForResponseLogging(BaseResponse<CreateAccountResponse> response)
        {
            response.Result.authToken = "#####";
            return response;
        }
    }

    /// <summary>
    /// username comes back alongside authToken, but PostProcessing reads only authToken and the
    /// envelope's user email.
    /// </summary>
    public class CreateAccountResponse
    {
        public string result { get; set; }
        public string username { get; set; }
        public string authToken { get; set; }
    }
}
