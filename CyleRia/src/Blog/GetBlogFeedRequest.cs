/*
 * Describes a GET of the /feed/app endpoint whose body maps to GetBlogFeedResponse.
 */
using Utilizr.Net.Http;
using Utilizr.Rest;

namespace CyleRia.Blog
{
    public class GetBlogFeedRequest : AbstractRequest<GetBlogFeedResponse>
    {
        public override string Endpoint => "/feed/app";

        public override RequestMethod Method => RequestMethod.GET;
    }
}
