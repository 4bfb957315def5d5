/*
 * Models the blog feed JSON as a keyed object of items whose fields map by their JsonProperty
 * names.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace CyleRia.Blog
{
    public class GetBlogFeedResponse : Dictionary<String, BlogFeedItem>
    {
        public List<BlogFeedItem> FeedAsList()
        {
            // Keys are discarded and items are sorted by CreatedTimestamp, largest first, so items
            // 300, 100, 200 come out as 300, 200, 100.
            return Values.OrderByDescending(i=>i.CreatedTimestamp).ToList();
        }
    }

    public class BlogFeedItem
    {
        [JsonProperty("title")]
        public string Title { get; set; }

        [JsonProperty("subTitle")]
        public string SubTitle { get; set; }

        [JsonProperty("url")]
        public string Url { get; set; }

        [JsonProperty("created")]
        public int CreatedTimestamp { get; set; }

        [JsonProperty("thumbnail")]
        public string ThumbnailUrl { get; set; }

        [JsonProperty("text")]
        public string FullText { get; set; }
    }
}
