/*
 * Fetches the user's VPN account details with a GET, and can ask the server for fresh data through
 * a query flag. The answer holds two sets of login details, one plain and one for IKEv. It also
 * holds throughput, a status enum read from its name, and a lat-long string.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using CyleRia;

namespace CyleRia.Api.Requests
{
    public class GetVPNAccountRequest:Utilizr.Rest.AbstractRequest<BaseResponse<GetVPNAccountResponse>>
    {
        /// <summary>
        /// JsonIgnore keeps the flag out of any serialised body, so it travels only in the URL.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
		public bool ForceFresh{ get; set; }

        public override string Endpoint
        {
            // true gives vpnaccount?fresh=1 and false gives vpnaccount?fresh=0.
            get { return $"vpnaccount?fresh={(ForceFresh ? 1 : 0)}"; }
        }

        public override Utilizr.Rest.RequestMethod Method
        {
            get { return Utilizr.Rest.RequestMethod.GET; }
        }
    }

    public class GetVPNAccountResponse
    {
        public string id { get; set; }
        public string name { get; set; }
        public string email { get; set; }
        public string username { get; set; }
        public string password { get; set; }
        [Newtonsoft.Json.JsonProperty("ikevUsername")]
        public string IkevUsername { get; set; }
        [Newtonsoft.Json.JsonProperty("ikevPassword")]
        public string IkevPassword { get; set; }
        public string throughput { get; set; }
        /// <summary>
        /// A null in the JSON is skipped, so the property keeps false instead of failing to convert
        /// null to a bool.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Boolean isSuperCharged { get; set; }
        /// <summary>
        /// Read from the enum member's name rather than its number.
        /// </summary>
        [Newtonsoft.Json.JsonConverter(typeof(StringEnumConverter))]
        public AccountStatus status { get; set; }

        [JsonProperty("latLong")]
        public string LatLong { get; set; }
    }
}
