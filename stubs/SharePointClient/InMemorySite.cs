// Stand-in for a SharePoint site (the server side of the SharePoint client object model): a site
// a test fills with lists, folders, files and attachments, found by ClientContext through its URL.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;

namespace Microsoft.SharePoint.Client
{
    /// <summary>
    /// A site kept in memory and registered under its URL, where ClientContext finds it. When
    /// RequireSignIn is set, only requests carrying a cookie it issued (or valid online
    /// credentials) are served.
    /// </summary>
    public class InMemorySite
    {
        private static readonly Dictionary<string, InMemorySite> s_sites = new Dictionary<string, InMemorySite>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, string> m_accounts = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        private readonly HashSet<string> m_tokens = new HashSet<string>();
        private readonly List<InMemoryList> m_lists = new List<InMemoryList>();

        private InMemorySite(string url)
        {
            Url = url.TrimEnd('/');
            Uri uri = new Uri(Url);
            ServerRelativeUrl = uri.AbsolutePath.TrimEnd('/');
        }

        public string Url { get; }
        internal string ServerRelativeUrl { get; }
        public bool RequireSignIn { get; set; }

        /// <summary>Creates an empty site at the URL, replacing any site registered there.</summary>
        public static InMemorySite Create(string url)
        {
            InMemorySite site = new InMemorySite(url);
            lock (s_sites)
                s_sites[site.Url] = site;
            return site;
        }

        internal static InMemorySite Find(string url)
        {
            lock (s_sites)
            {
                s_sites.TryGetValue(url.TrimEnd('/'), out InMemorySite site);
                return site;
            }
        }

        public void AddAccount(string userName, string password)
        {
            m_accounts[userName] = password;
        }

        internal string IssueToken(string userName, string password)
        {
            if (userName == null || !m_accounts.TryGetValue(userName, out string known) || known != password)
                return null;
            string token = Guid.NewGuid().ToString("N");
            lock (m_tokens)
                m_tokens.Add(token);
            return token;
        }

        internal bool IsSignedIn(CookieCollection cookies, ICredentials credentials)
        {
            if (credentials is SharePointOnlineCredentials online && m_accounts.TryGetValue(online.UserName, out string known) && known == online.Password)
                return true;
            if (cookies == null)
                return false;
            lock (m_tokens)
                return cookies.Cast<Cookie>().Any(c => (c.Name == "FedAuth" || c.Name == "SPOIDCRL") && m_tokens.Contains(c.Value));
        }

        /// <summary>Adds a list (or library) whose root folder sits under the site by its title.</summary>
        public InMemoryList AddList(string title)
        {
            InMemoryList list = new InMemoryList(this, title, ServerRelativeUrl + "/" + title);
            m_lists.Add(list);
            return list;
        }

        internal InMemoryList FindList(string title)
        {
            return m_lists.FirstOrDefault(l => string.Equals(l.Title, title, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// The files of a folder: a list's root folder, a folder item, or the attachment folder
        /// "root/Attachments/ID" of an item with attachments. False when there is no such folder.
        /// </summary>
        internal bool TryGetFolderFiles(string url, out List<InMemoryFile> files)
        {
            url = ToServerRelative(url);
            foreach (InMemoryList list in m_lists)
            {
                if (SameUrl(list.RootFolderUrl, url) || list.Items.Any(i => i.IsFolder && SameUrl(i.FileRef, url)))
                {
                    files = list.Items.Where(i => !i.IsFolder && i.Content != null && SameUrl(i.FileDirRef, url))
                        .Select(i => new InMemoryFile(i.FileRef, i.Content)).ToList();
                    return true;
                }
                InMemoryItem owner = list.Items.FirstOrDefault(i => i.Attachments.Count > 0 && SameUrl(list.RootFolderUrl + "/Attachments/" + i.ID, url));
                if (owner != null)
                {
                    files = owner.Attachments.Select(a => new InMemoryFile(url + "/" + a.Key, a.Value)).ToList();
                    return true;
                }
            }
            files = null;
            return false;
        }

        internal InMemoryFile FindFile(string url)
        {
            url = ToServerRelative(url);
            int slash = url.LastIndexOf('/');
            if (slash < 0 || !TryGetFolderFiles(url.Substring(0, slash), out List<InMemoryFile> files))
                return null;
            return files.FirstOrDefault(f => SameUrl(f.ServerRelativeUrl, url));
        }

        // An absolute URL on the site's host is taken by its path, as the server does.
        private string ToServerRelative(string url)
        {
            if (Uri.TryCreate(url, UriKind.Absolute, out Uri uri) && uri.Host.Equals(new Uri(Url).Host, StringComparison.OrdinalIgnoreCase))
                url = Uri.UnescapeDataString(uri.AbsolutePath);
            return url.TrimEnd('/');
        }

        internal static bool SameUrl(string a, string b)
        {
            return string.Equals(a?.TrimEnd('/'), b?.TrimEnd('/'), StringComparison.OrdinalIgnoreCase);
        }
    }

    /// <summary>
    /// A list or library of an in-memory site. Every item gets the standard fields the server
    /// keeps (ID, UniqueId, FileRef, FileDirRef, FileLeafRef, FSObjType, ParentUniqueId,
    /// File_x0020_Type); the list's other fields are those added and those its items were given.
    /// </summary>
    public class InMemoryList
    {
        private static readonly string[] s_standardFields = { "ID", "UniqueId", "FileRef", "FileDirRef", "FileLeafRef", "FSObjType", "ParentUniqueId", "File_x0020_Type", "Title", "Attachments" };
        private readonly Guid m_rootFolderId = Guid.NewGuid();

        internal InMemoryList(InMemorySite site, string title, string rootFolderUrl)
        {
            Site = site;
            Title = title;
            RootFolderUrl = rootFolderUrl;
            FieldNames = new HashSet<string>(s_standardFields, StringComparer.Ordinal);
        }

        internal InMemorySite Site { get; }
        public string Title { get; }
        public string RootFolderUrl { get; }
        internal List<InMemoryItem> Items { get; } = new List<InMemoryItem>();
        internal HashSet<string> FieldNames { get; }

        /// <summary>Adds a column, which every item then has (null where unset).</summary>
        public void AddField(string name)
        {
            FieldNames.Add(name);
        }

        /// <summary>Adds a plain list item in the root folder.</summary>
        public InMemoryItem AddItem(IDictionary<string, object> fields)
        {
            int id = Items.Count + 1;
            return Add(null, id + "_.000", false, null, fields);
        }

        /// <summary>Adds a folder under parent (null: the root folder).</summary>
        public InMemoryItem AddFolder(InMemoryItem parent, string name, IDictionary<string, object> fields = null)
        {
            return Add(parent, name, true, null, fields);
        }

        /// <summary>Adds a file under parent (null: the root folder).</summary>
        public InMemoryItem AddFile(InMemoryItem parent, string name, byte[] content, IDictionary<string, object> fields = null)
        {
            return Add(parent, name, false, content ?? new byte[0], fields);
        }

        private InMemoryItem Add(InMemoryItem parent, string name, bool isFolder, byte[] content, IDictionary<string, object> fields)
        {
            string directory = parent == null ? RootFolderUrl : parent.FileRef;
            Guid parentId = parent == null ? m_rootFolderId : parent.UniqueId;
            InMemoryItem item = new InMemoryItem(Items.Count + 1, isFolder, content);
            item.Fields["ID"] = item.ID;
            item.Fields["UniqueId"] = item.UniqueId;
            item.Fields["FileRef"] = directory + "/" + name;
            item.Fields["FileDirRef"] = directory;
            item.Fields["FileLeafRef"] = name;
            item.Fields["FSObjType"] = isFolder ? 1 : 0;
            item.Fields["ParentUniqueId"] = "{" + parentId.ToString().ToUpperInvariant() + "}";
            if (content != null)
                item.Fields["File_x0020_Type"] = Path.GetExtension(name).TrimStart('.');
            if (fields != null)
            {
                foreach (KeyValuePair<string, object> field in fields)
                {
                    item.Fields[field.Key] = field.Value;
                    FieldNames.Add(field.Key);
                }
            }
            Items.Add(item);
            return item;
        }
    }

    /// <summary>An item, folder or file of an in-memory list.</summary>
    public class InMemoryItem
    {
        internal InMemoryItem(int id, bool isFolder, byte[] content)
        {
            ID = id;
            UniqueId = Guid.NewGuid();
            IsFolder = isFolder;
            Content = content;
        }

        internal int ID { get; }
        public Guid UniqueId { get; }
        internal bool IsFolder { get; }
        internal byte[] Content { get; }
        internal Dictionary<string, object> Fields { get; } = new Dictionary<string, object>(StringComparer.Ordinal);
        internal List<KeyValuePair<string, byte[]>> Attachments { get; } = new List<KeyValuePair<string, byte[]>>();
        public string FileRef { get { return (string)Fields["FileRef"]; } }
        internal string FileDirRef { get { return (string)Fields["FileDirRef"]; } }

        public void AddAttachment(string fileName, byte[] content)
        {
            Attachments.Add(new KeyValuePair<string, byte[]>(fileName, content));
        }

        /// <summary>The values a load returns: every field of the list, null where unset.</summary>
        internal Dictionary<string, object> Snapshot(InMemoryList list)
        {
            Dictionary<string, object> values = new Dictionary<string, object>();
            foreach (string name in list.FieldNames)
                values[name] = Fields.TryGetValue(name, out object value) ? value : null;
            values["Attachments"] = Attachments.Count > 0;
            return values;
        }
    }

    internal class InMemoryFile
    {
        internal InMemoryFile(string serverRelativeUrl, byte[] content)
        {
            ServerRelativeUrl = serverRelativeUrl;
            Content = content;
        }

        internal string ServerRelativeUrl { get; }
        internal byte[] Content { get; }
    }
}
