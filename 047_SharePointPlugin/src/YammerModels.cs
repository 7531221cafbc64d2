using System.Collections.Generic;
using Newtonsoft.Json;

namespace SharePointPlugin
{
    // The shapes of the Yammer REST API's JSON answers, with the members the plug-in reads.

    /// <summary>A page of messages (messages/in_group, messages/in_thread, search).</summary>
    public class RootObject
    {
        public List<Message> messages { get; set; }
        public Meta meta { get; set; }
    }

    public class Meta
    {
        public bool older_available { get; set; }
    }

    public class Message
    {
        public string id { get; set; }
        public string sender_id { get; set; }
        public string replied_to_id { get; set; }
        public string thread_id { get; set; }
        public string group_id { get; set; }
        public string created_at { get; set; }
        public string web_url { get; set; }
        public MessageBody body { get; set; }
        public LikedBy liked_by { get; set; }
        [JsonProperty("notified_user_ids")]
        public List<string> notified_user_ids { get; set; }
    }

    public class MessageBody
    {
        public string plain { get; set; }
    }

    public class LikedBy
    {
        public int count { get; set; }
        public List<LikedByName> names { get; set; }
    }

    public class LikedByName
    {
        public string user_id { get; set; }
        public string full_name { get; set; }
    }

    /// <summary>The users and other objects a page of messages refers to.</summary>
    public class References
    {
        public List<Reference> references { get; set; } = new List<Reference>();
    }

    public class Reference
    {
        public string id { get; set; }
        public string full_name { get; set; }
        public string mugshot_url { get; set; }
    }

    /// <summary>The signed-in user (users/current).</summary>
    public class YammerUser
    {
        [JsonProperty("id")]
        public string userId { get; set; }
    }
}
