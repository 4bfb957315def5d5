/*
 * Reads the app's version information and reports a build, neither of which needs a signed-in
 * user. GetVersionResponse is also the versions section of the shared data envelope.
 */
using Utilizr.Rest;

namespace CyleRia.Api.Requests
{
    public class GetVersionRequest : AbstractRequest<BaseResponse<GetVersionResponse>>
    {
        public override string Endpoint
        {
            get { return "version"; }
        }

        public override RequestMethod Method
        {
            get { return RequestMethod.GET; }
        }
    }

    public class IncrementBuildRequest : AbstractRequest<BaseResponse<GetVersionResponse>>
    {
        public override string Endpoint
        {
            get { return "version"; }
        }

        public override RequestMethod Method
        {
            get { return RequestMethod.POST; }
        }
    }

    public class GetVersionResponse
    {
    }
}
