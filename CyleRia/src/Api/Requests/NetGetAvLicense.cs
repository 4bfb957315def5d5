/*
 * Fetches the antivirus licence with a GET. The answer carries the licence as a JSON string, which
 * Desererialise parses into a dictionary of AvLicenceKey entries keyed by KeyType.
 */
using System.Collections.Generic;

namespace CyleRia.Api.Requests
{
    public class GetAvLicenseRequest : Utilizr.Rest.AbstractRequest<BaseResponse<GetAvLicenseResponse>>
    {
        public override string Endpoint
        {
            get { return "avlicense"; }
        }

        public override Utilizr.Rest.RequestMethod Method
        {
            get { return Utilizr.Rest.RequestMethod.GET; }
        }
    }

    public class GetAvLicenseResponse
    {
        [Newtonsoft.Json.JsonProperty("license")]
        public string License { get; set; }

        /// <summary>
        /// Each call parses License again and returns a new collection. Nothing is cached.
        /// </summary>
        public AvLicenceCollection Desererialise()
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<AvLicenceCollection>(License);
        }
    }

    public class AvLicenceKey
    {
        /// <summary>
        /// Newtonsoft.Json uses this constructor when reading, matching its parameter names to the
        /// JSON properties. Key is read from a base64 string, which is the form Newtonsoft.Json
        /// uses for byte arrays.
        /// </summary>
        public AvLicenceKey(int productId, byte[] key, int expires)
        {
            ProductId = productId;
            Key = key;
            Expires = expires;
        }

        [Newtonsoft.Json.JsonProperty("ProductId")]
        public int ProductId { get; set; }
        [Newtonsoft.Json.JsonProperty("Key")]
        public byte[] Key { get; set; }
        [Newtonsoft.Json.JsonProperty("Expires")]
        public int Expires { get; set; }
    }

    public class AvLicenceCollection : Dictionary<KeyType, AvLicenceKey> { }
}
