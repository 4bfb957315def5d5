/*
 * Sends a new password with a PUT to the user resource. The answer carries a result string and a
 * message.
 */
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
    }

    public class ChangePasswordResponse
    {
        public string result { get; set; }
        public string message { get; set; }
    }
}
