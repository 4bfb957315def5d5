/*
 * Fetches a push auth token with a GET, together with its lifetime values and a channel name. The
 * response-logging hook masks authToken in the object it is handed.
 */
using Utilizr.Rest;

namespace CyleRia.Api.Requests
{
    public class GetPushTokenRequest : AbstractRequest<BaseResponse<GetPushTokenResponse>>
    {
        public GetPushTokenRequest()
        {
        }

        public override string Endpoint
        {
            get { return "push"; }
        }

        public override RequestMethod Method
        {
            get { return RequestMethod.GET; }
        }

        protected override BaseResponse<GetPushTokenResponse> GetObjectForResponseLogging(BaseResponse<GetPushTokenResponse> response)
        {
            // Changes the response it receives rather than a new object.
            response.Result.authToken = "####";
            return response;
        }
    }

    public class GetPushTokenResponse
    {
        public string authToken { get; set; }
        /// <summary>
        /// ttl and remainingTtl are plain ints, and both read as 0 when their keys are missing.
        /// </summary>
        public int ttl { get; set; }
        public int remainingTtl { get; set; }
        public string channelName { get; set; }
    }
}
