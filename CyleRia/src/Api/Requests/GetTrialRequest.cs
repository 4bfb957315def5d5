/*
 * Asks the server for the user's trial length with a GET. The answer holds a whole number of days,
 * which is 0 when the key is missing.
 */
namespace CyleRia.Api.Requests
{
    public class GetUserTrialRequest:Utilizr.Rest.AbstractRequest<BaseResponse<GetUserTrialResponse>>
    {
        public override string Endpoint
        {
            get { return "user/trial"; }
        }

        public override Utilizr.Rest.RequestMethod Method
        {
            get { return Utilizr.Rest.RequestMethod.GET; }
        }
    }

    public class GetUserTrialResponse
    {
        public int days { get; set; }
    }
}
