/*
 * Sends a new password with a PUT to the user resource. The answer carries a result string and a
 * message.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace CyleRia.Api.Requests
{
    public class ChangePasswordRequest:Utilizr.Rest.AbstractRequest<BaseResponse<ChangePasswordResponse>>
    {
        public string password { get; set; }

        public override string Endpoint
        {
            get { return "user"; }
        }

        public override Utilizr.Rest.RequestMethod Method
        {
            get { return Utilizr.Rest.RequestMethod.PUT; }
        }

        /// <summary>
        /// Masks the new password for the log only, as the sign-up and login requests do.
        /// </summary>
        protected override object GetObjectForRequestLogging()
        {
            var objWithPwdMask = JsonConvert.DeserializeObject<Dictionary<string, Object>>(JsonConvert.SerializeObject(this));
            objWithPwdMask["password"] = "#####";
            return objWithPwdMask;
        }
    }

    public class ChangePasswordResponse
    {
        public string result { get; set; }
        public string message { get; set; }
    }
}
