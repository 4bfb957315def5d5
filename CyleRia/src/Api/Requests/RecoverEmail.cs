/*
 * Asks the server to send a recovery mail to an account's email address, without a signed-in user.
 */
using Utilizr.Rest;

namespace CyleRia.Api.Requests
{
    public class RecoverEmailRequest : AbstractRequest<BaseResponse<ChangePasswordResponse>>
    {
        public override string Endpoint
        {
            get { return "user/recover"; }
        }

        public override RequestMethod Method
        {
            get { return RequestMethod.POST; }
        }
    }
}
