// Stand-in for the Yammer REST API (www.yammer.com/api/v1), which part 047 (SharePointPlugin) calls
// and which can't be reached here. An HttpListener on 127.0.0.1 (a free port) answers the calls 047
// makes: the current user, a user, a group, messages in a group and in a thread, search, like and
// unlike, reply and the download of an uploaded file. It answers from the users, groups, messages
// and files it is given, and keeps the replies and likes posted to it. A call without the access
// token of a known user is refused with 401.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Yammer
{
    public class YammerMessage
    {
        public long Id;
        public long SenderId;
        public long GroupId;
        public long ThreadId;
        public long? RepliedToId;
        public string Body;
        public DateTime CreatedAt;
        public List<long> NotifiedUserIds = new List<long>();
        public List<long> LikedByUserIds = new List<long>();
    }

    public sealed class YammerServer : IDisposable
    {
        // Messages per page when the call gives no limit, as Yammer's API.
        private const int DefaultLimit = 20;
        private readonly object m_lock = new object();
        private readonly Dictionary<long, string[]> m_users = new Dictionary<long, string[]>(); // name, mugshot URL, token
        private readonly Dictionary<long, string> m_groups = new Dictionary<long, string>();
        private readonly Dictionary<long, byte[]> m_files = new Dictionary<long, byte[]>();
        private readonly List<YammerMessage> m_messages = new List<YammerMessage>();
        private readonly HttpListener m_listener = new HttpListener();

        /// <summary>Starts listening on a free port of 127.0.0.1; Url gives the base address.</summary>
        public YammerServer()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Url = "http://127.0.0.1:" + port;
            m_listener.Prefixes.Add(Url + "/");
            m_listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public string Url { get; }

        /// <summary>A user; a call carrying "Bearer token" acts as this user.</summary>
        public void AddUser(long id, string fullName, string token = null, string mugshotUrl = null)
        {
            lock (m_lock) m_users[id] = new[] { fullName, mugshotUrl, token };
        }

        public void AddGroup(long id, string fullName)
        {
            lock (m_lock) m_groups[id] = fullName;
        }

        public void AddFile(long id, string text)
        {
            lock (m_lock) m_files[id] = Encoding.UTF8.GetBytes(text);
        }

        /// <summary>
        /// Posts a message to a group (a new thread) or, with repliedToId, in the replied message's
        /// thread and group; messages are numbered from 1 in the order posted. Returns the message.
        /// </summary>
        public YammerMessage Post(long senderId, long groupId, string body, long? repliedToId = null, params long[] notifiedUserIds)
        {
            lock (m_lock)
            {
                YammerMessage repliedTo = repliedToId == null ? null : m_messages.First(m => m.Id == repliedToId);
                YammerMessage message = new YammerMessage
                {
                    Id = m_messages.Count + 1, SenderId = senderId, Body = body, RepliedToId = repliedToId,
                    CreatedAt = DateTime.UtcNow, NotifiedUserIds = notifiedUserIds.ToList(),
                };
                message.GroupId = repliedTo?.GroupId ?? groupId;
                message.ThreadId = repliedTo?.ThreadId ?? message.Id;
                m_messages.Add(message);
                return message;
            }
        }

        public void Dispose()
        {
            m_listener.Close();
        }

        private void Serve()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = m_listener.GetContext();
                }
                catch (Exception)
                {
                    return; // closed
                }
                HttpStatusCode status;
                byte[] answer;
                lock (m_lock)
                    status = Answer(context.Request, out answer);
                context.Response.StatusCode = (int)status;
                context.Response.ContentLength64 = answer.Length;
                context.Response.OutputStream.Write(answer, 0, answer.Length);
                context.Response.Close();
            }
        }

        private HttpStatusCode Answer(HttpListenerRequest request, out byte[] answer)
        {
            answer = new byte[0];
            string auth = request.Headers["Authorization"] ?? string.Empty;
            long user = m_users.Where(u => u.Value[2] != null && auth == "Bearer " + u.Value[2]).Select(u => u.Key).FirstOrDefault();
            if (user == 0)
                return HttpStatusCode.Unauthorized;
            string path = request.Url.AbsolutePath;
            string method = request.HttpMethod;
            long Id(string pattern) => Regex.Match(path, "^/api/v1/" + pattern + "$") is Match m && m.Success ? long.Parse(m.Groups[1].Value) : 0;
            long.TryParse(request.QueryString["message_id"], out long messageId);
            YammerMessage message = m_messages.FirstOrDefault(m => m.Id == messageId);
            JToken json = null;

            if (method == "GET" && path == "/api/v1/users/current.json")
                json = UserJson(user);
            else if (method == "GET" && m_users.ContainsKey(Id(@"users/(\d+)\.json")))
                json = UserJson(Id(@"users/(\d+)\.json"));
            else if (method == "GET" && m_groups.TryGetValue(Id(@"groups/(\d+)\.json"), out string group))
                json = new JObject { ["id"] = Id(@"groups/(\d+)\.json"), ["full_name"] = group };
            else if (method == "GET" && m_files.TryGetValue(Id(@"uploaded_files/(\d+)/download"), out byte[] file))
            {
                answer = file;
                return HttpStatusCode.OK;
            }
            else if (method == "GET" && Id(@"messages/in_group/(\d+)\.json") != 0)
            {
                // threaded=true: only the first message of each thread.
                long groupId = Id(@"messages/in_group/(\d+)\.json");
                json = Page(request, m_messages.Where(m => m.GroupId == groupId && (request.QueryString["threaded"] != "true" || m.Id == m.ThreadId)));
            }
            else if (method == "GET" && Id(@"messages/in_thread/(\d+)\.json") != 0)
                json = Page(request, m_messages.Where(m => m.ThreadId == Id(@"messages/in_thread/(\d+)\.json")));
            else if (method == "GET" && path == "/api/v1/search.json")
            {
                string keyword = request.QueryString["search"] ?? string.Empty;
                json = new JObject { ["messages"] = Page(request, m_messages.Where(m => m.Body.IndexOf(keyword, StringComparison.OrdinalIgnoreCase) >= 0)) };
            }
            else if (path == "/api/v1/messages/liked_by/current.json" && message != null && (method == "POST" || method == "DELETE"))
            {
                message.LikedByUserIds.Remove(user);
                if (method == "POST")
                    message.LikedByUserIds.Add(user);
                return method == "POST" ? HttpStatusCode.Created : HttpStatusCode.OK;
            }
            else if (method == "POST" && path == "/api/v1/messages.json")
            {
                // A reply names the message it answers; a new thread names its group.
                JObject posted = JObject.Parse(new StreamReader(request.InputStream, Encoding.UTF8).ReadToEnd());
                long? repliedToId = (long?)posted["replied_to_id"];
                if (repliedToId != null && !m_messages.Any(m => m.Id == repliedToId))
                    return HttpStatusCode.NotFound;
                YammerMessage reply = Post(user, (long?)posted["group_id"] ?? 0, (string)posted["body"] ?? string.Empty, repliedToId);
                answer = Encoding.UTF8.GetBytes(new JObject { ["messages"] = new JArray(MessageJson(reply)) }.ToString());
                return HttpStatusCode.Created;
            }
            if (json == null)
                return HttpStatusCode.NotFound;
            answer = Encoding.UTF8.GetBytes(json.ToString(Formatting.None));
            return HttpStatusCode.OK;
        }

        /// <summary>
        /// A page of messages, newest first: those older than older_than, at most limit of them,
        /// with the users they name as references and whether older ones remain.
        /// </summary>
        private JObject Page(HttpListenerRequest request, IEnumerable<YammerMessage> messages)
        {
            long olderThan = long.TryParse(request.QueryString["older_than"], out long id) ? id : long.MaxValue;
            int limit = int.TryParse(request.QueryString["limit"], out int n) ? n : DefaultLimit;
            List<YammerMessage> older = messages.Where(m => m.Id < olderThan).OrderByDescending(m => m.Id).ToList();
            List<YammerMessage> page = older.Take(limit).ToList();
            IEnumerable<long> users = page.SelectMany(m => new[] { m.SenderId }.Concat(m.NotifiedUserIds).Concat(m.LikedByUserIds)).Distinct();
            return new JObject
            {
                ["messages"] = new JArray(page.Select(MessageJson)),
                ["references"] = new JArray(users.Where(m_users.ContainsKey).Select(u => { JObject r = UserJson(u); r["type"] = "user"; return r; })),
                ["meta"] = new JObject { ["older_available"] = older.Count > page.Count },
            };
        }

        private JObject MessageJson(YammerMessage m)
        {
            return new JObject
            {
                ["id"] = m.Id, ["sender_id"] = m.SenderId, ["replied_to_id"] = m.RepliedToId, ["thread_id"] = m.ThreadId,
                ["group_id"] = m.GroupId, ["created_at"] = m.CreatedAt.ToString("yyyy/MM/dd HH:mm:ss +0000"),
                ["web_url"] = Url + "/messages/" + m.Id,
                ["body"] = new JObject { ["plain"] = m.Body },
                ["liked_by"] = new JObject
                {
                    ["count"] = m.LikedByUserIds.Count,
                    ["names"] = new JArray(m.LikedByUserIds.Select(u => new JObject { ["user_id"] = u, ["full_name"] = m_users.TryGetValue(u, out string[] l) ? l[0] : null })),
                },
                ["notified_user_ids"] = new JArray(m.NotifiedUserIds),
            };
        }

        private JObject UserJson(long id)
        {
            return new JObject { ["id"] = id, ["full_name"] = m_users[id][0], ["mugshot_url"] = m_users[id][1] };
        }
    }
}
