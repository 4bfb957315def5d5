/*
 * Fetches JSON from the blog service: the base URL is stored unchanged, and the only header added
 * is Accept for JSON, with no credentials.
 */
using Utilizr.Rest;
using System.Net;

namespace CyleRia.Blog
{
    public class BlogApiClient : RestClient
    {
        public BlogApiClient(string serviceUrl) : base(new JsonRestSerializer())
		{
			base.ServiceUrl = serviceUrl;
        }

        public override void AddRequestHeaders<TResponse>(HttpWebRequest request, string postData, AbstractRequest<TResponse> requestObj)
        {
            request.Accept = "application/json";
        }
    }
}
