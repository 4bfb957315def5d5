/*
 * Asks the server for a purchase token for one add-on plan. It uses a POST whose body holds only
 * the plan code, and reads back a result flag and the token.
 */
using Utilizr.Rest;

namespace CyleRia.Api.Requests
{
	public class GetAddonPurchaseTokenRequest : AbstractRequest<BaseResponse<GetAddonPurchaseTokenResponse>>
	{
		public override string Endpoint
		{
			get { return "addon/request"; }
		}

		public override RequestMethod Method
		{
			get { return RequestMethod.POST; }
		}

		/// <summary>
		/// Sent under the lower-case key plancode, which differs from the planCode key read back in
		/// Addon.
		/// </summary>
		[Newtonsoft.Json.JsonProperty("plancode")]
		public string PlanCode { get; set; }


		public GetAddonPurchaseTokenRequest (string planCode)
		{
			PlanCode = planCode;
		}
	}

	public class GetAddonPurchaseTokenResponse
	{
		[Newtonsoft.Json.JsonProperty("result")]
		public bool Result { get; set; }

		[Newtonsoft.Json.JsonProperty("requestPurchaseToken")]
		public string RequestPurchaseToken { get; set; }
	}
}
