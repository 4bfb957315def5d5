/*
 * Posts one key and value pair, plus a boolean flag, to the datastore endpoint. The answer reports
 * a result flag and a message.
 */
using Newtonsoft.Json;
using Utilizr.Rest;

namespace CyleRia.Api.Requests
{
    public class DatastoreRequest : AbstractRequest<BaseResponse<DataStoreReponse>> 
    {
        public override string Endpoint
        {
            get { return "datastore"; }
        }

        public override RequestMethod Method
        {
            get { return RequestMethod.POST; }
        }

		[JsonProperty("key")]
		public string Key { get; set; }

		[JsonProperty("value")]
		public string Value { get; set; }

		[JsonProperty("fortifi")]
		public bool Fortifi { get; set; }

		/// <summary>
		/// All three values are set at construction. The JsonProperty names give the lower-case
		/// keys that the server receives.
		/// </summary>
		public DatastoreRequest (string key, string value, bool fortifi)
		{
			Key = key;
			Value = value;
			Fortifi = fortifi;
		}
    }

	public class DataStoreReponse
	{
		[JsonProperty("result")]
		public bool Result { get; set; }

		[JsonProperty("message")]
		public string Message { get; set; }
	}
}
