/*
 * Fetches the user's plan with a GET. The answer gives the plan name and code, the expiry and a
 * discount. For each of four add-ons it gives whether it is an upsell, whether that upsell is
 * active or expired, and its discount. It ends with pre-renewal eligibility and discount.
 * GetPlanResponse is also the plan section of the shared data envelope, so the same shape can
 * arrive alongside other responses.
 */
using System;
using Utilizr.Rest;

namespace CyleRia.Api.Requests
{
    public class GetPlanRequest : AbstractRequest<BaseResponse<GetPlanResponse>>
    {
        public GetPlanRequest()
        {
        }

        public override string Endpoint
        {
            get { return "plan"; }
        }

        public override RequestMethod Method
        {
            get { return RequestMethod.GET; }
        }
    }

    /// <summary>
    /// Container object for service response data
    /// </summary>
    public class GetPlanResponse
    {
        /// <summary>
        /// Properties are grouped by add-on. Each group uses the same four JSON keys behind a
        /// different prefix: IsUpsell, UpsellActive, UpsellExpired and Discount.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("name")]
        public string name { get; set; }

        [Newtonsoft.Json.JsonProperty("planCode")]
        public string planCode { get; set; }
        /// <summary>
        /// Newtonsoft.Json parses this into a DateTime. A missing key leaves DateTime.MinValue.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("expiry")]
        public DateTime expiry { get; set; }
        /// <summary>
        /// Discounts are doubles, so fractional values such as 12.5 are kept.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("discountPercentage")]
        public double discountPercentage { get; set; }

        [Newtonsoft.Json.JsonProperty("vpnIsUpsell")]
        public bool VpnIsUpsell { get; set; }
        [Newtonsoft.Json.JsonProperty("vpnUpsellActive")]
        public bool VpnUpsellActive { get; set; }
        [Newtonsoft.Json.JsonProperty("vpnUpsellExpired")]
        public bool VpnUpsellExpired { get; set; }
        [Newtonsoft.Json.JsonProperty("vpnDiscount")]
        public double VpnDiscountPercentage { get; set; }

        [Newtonsoft.Json.JsonProperty("adblockIsUpsell")]
        public bool AdblockIsUpsell { get; set; }
        [Newtonsoft.Json.JsonProperty("adblockUpsellActive")]
        public bool AdblockUpsellActive { get; set; }
        [Newtonsoft.Json.JsonProperty("adblockUpsellExpired")]
        public bool AdblockUpsellExpired { get; set; }
        [Newtonsoft.Json.JsonProperty("adblockDiscount")]
        public double AdblockDiscountPercentage { get; set; }

        /// <summary>
        /// The C# names say PwdVault while the JSON keys use the passva prefix, so searching for
        /// one will not find the other.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("passvaIsUpsell")]
        public bool PwdVaultIsUpsell { get; set; }
        [Newtonsoft.Json.JsonProperty("passvaUpsellActive")]
        public bool PwdVaultUpsellActive { get; set; }
        [Newtonsoft.Json.JsonProperty("passvaUpsellExpired")]
        public bool PwdVaultUpsellExpired { get; set; }
        [Newtonsoft.Json.JsonProperty("passvaDiscount")]
        public double PwdVaultDiscountPercentage { get; set; }

        /// <summary>
        /// IdProDiscount lacks the Percentage suffix used by the other groups, but it is read the
        /// same way.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("idproIsUpsell")]
        public bool IdProIsUpsell { get; set; }
        [Newtonsoft.Json.JsonProperty("idproUpsellActive")]
        public bool IdProUpsellActive { get; set; }
        [Newtonsoft.Json.JsonProperty("idproUpsellExpired")]
        public bool IdProUpsellExpired { get; set; }
        [Newtonsoft.Json.JsonProperty("idproDiscount")]
        public double IdProDiscount { get; set; }

        /// <summary>
        /// The pre-renewal fields have no add-on prefix and stand apart from the four groups above.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("preRenewalEligible")]
        public bool PreRenewalEligible { get; set; }
        [Newtonsoft.Json.JsonProperty("preRenewalDiscount")]
        public double PreRenewalDiscount { get; set; }
    }
}
