/*
 * Fetches a challenge token with a GET that has no body. CreateAccountRequest has a challengeToken
 * field of the same name, through which such a token can be sent back.
 */
namespace CyleRia.Api.Requests
{
    public class GetAccountChallengeRequest:Utilizr.Rest.AbstractRequest<BaseResponse<GetAccountChallengeResponse>>
    {
        public GetAccountChallengeRequest()
        {
        }

        public override string Endpoint
        {
            get { return "user/challenge"; }
        }

        public override Utilizr.Rest.RequestMethod Method
        {
            get { return Utilizr.Rest.RequestMethod.GET; }
        }
    }

    public class GetAccountChallengeResponse
    {
        public string challengeToken { get; set; }
    }
}
