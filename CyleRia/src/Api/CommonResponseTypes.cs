/*
 * Defines the envelope that every API answer is parsed into: status metadata, a list of messages,
 * and a data block. The data block carries the typed response next to optional user, version, plan
 * and translation sections. Result and idata give typed and interface access to that block.
 */
using System;
using System.Collections.Generic;

namespace CyleRia.Api
{
    public class BaseResponse<TResponse> : IBaseResponse
    {
        public Meta meta { get; set; }
        public List<Message> messages { get; set; }
        public Data<TResponse> data { get; set; }

        public IData idata
        {
            get { return data; }
        }

        /// <summary>
        /// A shortcut to data.response. It throws NullReferenceException when the answer has no
        /// data block.
        /// </summary>
        public TResponse Result
        {
            get { return data.response; }
        }
    }

    public class Message
    {
        public string text { get; set; }
        public string type { get; set; }
    }

    public class Meta
    {
        public Int32 statusCode { get; set; }
        public string statusMessage { get; set; }
        public long? count { get; set; }
        /// <summary>
        /// Returns 0 when the server sent no count, for example a null count gives 0L.
        /// </summary>
        public long SafeCount { get { return count.GetValueOrDefault(); } }
    }

    public class Data<TResponse> : IData
    {
        public Requests.GetUserResponse user { get; set; }
        public Requests.GetVersionResponse versions { get; set; }
        public Requests.GetPlanResponse plan { get; set; }
        public TResponse response { get; set; }
        public Dictionary<string, Dictionary<string, string>> i18n { get; set; }
    }
}
