/*
 * Checks this device's licence with a GET to the device endpoint. The answer is a single status
 * flag, which is false when the key is missing.
 */
namespace CyleRia.Api.Requests
{
    public class CheckDeviceLicenceRequest : Utilizr.Rest.AbstractRequest<BaseResponse<GetDeviceResponse>>
    {
        public CheckDeviceLicenceRequest()
        {
        }

        public override string Endpoint
        {
            get { return "device"; }
        }

        public override Utilizr.Rest.RequestMethod Method
        {
            get { return Utilizr.Rest.RequestMethod.GET; }
        }
    }

    public class GetDeviceResponse
    {
        public bool status { get; set; }
    }
}
