// Stand-in for the app maker's utility library Utilizr, which no registry serves: REST requests
// over HttpWebRequest with JSON bodies and answers (Newtonsoft). RestClient.Execute is this
// stand-in's own name for the one call that sends a request; nothing in the project names it.
using System.IO;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using Utilizr.Logging;

namespace Utilizr.Rest
{
    public enum RequestMethod
    {
        GET,
        POST,
        PUT,
        DELETE,
    }

    public class JsonRestSerializer
    {
        public string Serialize(object value) => JsonConvert.SerializeObject(value);

        public T Deserialize<T>(string text) => JsonConvert.DeserializeObject<T>(text);
    }

    public static class RequestFactory
    {
        public static HttpWebRequest CreateStandardGetRequest(string url)
        {
            var request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "GET";
            return request;
        }
    }

    public abstract class AbstractRequest<TResponse>
    {
        [JsonIgnore]
        public abstract string Endpoint { get; }

        [JsonIgnore]
        public abstract RequestMethod Method { get; }

        [JsonIgnore]
        public RestClient RestClient { get; internal set; }

        /// <summary>Runs on the answer of a request that succeeded, before it is handed back.</summary>
        protected virtual void PostProcessing(TResponse response) { }

        protected virtual object GetObjectForRequestLogging() => this;

        protected virtual TResponse GetObjectForResponseLogging(TResponse response) => response;

        internal void Completed(TResponse response) => PostProcessing(response);
        internal object RequestForLog() => GetObjectForRequestLogging();
        internal TResponse ResponseForLog(TResponse response) => GetObjectForResponseLogging(response);
    }

    public abstract class RestClient
    {
        const string LOG_CAT = "REST";

        protected RestClient(JsonRestSerializer serializer) { Serializer = serializer; }

        public JsonRestSerializer Serializer { get; }

        public virtual string ServiceUrl { get; set; }

        public abstract void AddRequestHeaders<TResponse>(HttpWebRequest request, string postData, AbstractRequest<TResponse> requestObj);

        /// <summary>Sends the request to ServiceUrl/Endpoint (POST and PUT carry the request's public
        /// properties as JSON), reads the answer, runs PostProcessing and logs both sides through the
        /// request's logging hooks. An answer other than success throws the WebException.</summary>
        public TResponse Execute<TResponse>(AbstractRequest<TResponse> request)
        {
            request.RestClient = this;
            var url = ServiceUrl.TrimEnd('/') + "/" + request.Endpoint.TrimStart('/');
            var http = (HttpWebRequest)WebRequest.Create(url);
            http.Method = request.Method.ToString();
            var body = request.Method == RequestMethod.POST || request.Method == RequestMethod.PUT ? Serializer.Serialize(request) : "";
            AddRequestHeaders(http, body, request);
            Log.Info(LOG_CAT, "{0} {1} {2}", http.Method, url, Serializer.Serialize(request.RequestForLog()));
            string text;
            try
            {
                if (body.Length > 0)
                {
                    http.ContentType = "application/json";
                    using (var stream = http.GetRequestStream())
                        stream.Write(Encoding.UTF8.GetBytes(body));
                }
                using (var response = http.GetResponse())
                using (var reader = new StreamReader(response.GetResponseStream()))
                    text = reader.ReadToEnd();
            }
            catch (WebException e)
            {
                Log.Error(LOG_CAT, "{0} {1} failed: {2}", http.Method, url, e.Message);
                throw;
            }
            var result = Serializer.Deserialize<TResponse>(text);
            request.Completed(result);
            // The hooks may mask the object they are given, so they get a copy of the answer.
            Log.Info(LOG_CAT, "{0} {1} answered {2}", http.Method, url, Serializer.Serialize(request.ResponseForLog(Serializer.Deserialize<TResponse>(text))));
            return result;
        }
    }
}
