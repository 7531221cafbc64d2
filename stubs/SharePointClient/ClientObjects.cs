// Stand-in for the client objects of the SharePoint client object model (web, lists, items,
// folders, files). Each is a handle whose data a load fills on ExecuteQuery; reading it before
// then throws, as the real client does.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;

namespace Microsoft.SharePoint.Client
{
    public abstract class ClientObject
    {
        protected ClientObject(ClientContext context)
        {
            Context = context;
        }

        internal ClientContext Context { get; }

        /// <summary>Runs the load on the site when the query executes.</summary>
        internal virtual void Fill(InMemorySite site)
        {
        }
    }

    public enum FileSystemObjectType
    {
        Invalid = -1,
        File = 0,
        Folder = 1,
        Web = 2
    }

    public class Web : ClientObject
    {
        private ListCollection m_lists;

        internal Web(ClientContext context) : base(context) { }

        public ListCollection Lists
        {
            get { return m_lists ?? (m_lists = new ListCollection(Context)); }
        }

        public Folder GetFolderByServerRelativeUrl(string serverRelativeUrl)
        {
            return new Folder(Context, serverRelativeUrl);
        }
    }

    public class ListCollection : ClientObject
    {
        internal ListCollection(ClientContext context) : base(context) { }

        /// <summary>A handle on the list; a missing title fails only when a query on it executes.</summary>
        public List GetByTitle(string title)
        {
            return new List(Context, title);
        }
    }

    public class List : ClientObject
    {
        private readonly string m_title;

        internal List(ClientContext context, string title) : base(context)
        {
            m_title = title;
        }

        public ListItemCollection GetItems(CamlQuery query)
        {
            // The query is taken as it stands now; later changes to it do not reach this request.
            return new ListItemCollection(Context, m_title, query.ViewXml, query.FolderServerRelativeUrl);
        }
    }

    public class CamlQuery
    {
        public string ViewXml { get; set; }
        public string FolderServerRelativeUrl { get; set; }
    }

    public class ListItemCollection : ClientObject, IEnumerable<ListItem>
    {
        private readonly string m_listTitle;
        private readonly string m_viewXml;
        private readonly string m_folderUrl;
        private List<ListItem> m_items;

        internal ListItemCollection(ClientContext context, string listTitle, string viewXml, string folderUrl) : base(context)
        {
            m_listTitle = listTitle;
            m_viewXml = viewXml;
            m_folderUrl = folderUrl;
        }

        public int Count
        {
            get { return Items.Count; }
        }

        private List<ListItem> Items
        {
            get { return m_items ?? throw new CollectionNotInitializedException(); }
        }

        internal override void Fill(InMemorySite site)
        {
            InMemoryList list = site.FindList(m_listTitle);
            if (list == null)
                throw new ServerException("List '" + m_listTitle + "' does not exist at site with URL '" + site.Url + "'.");
            m_items = Caml.Run(list, m_viewXml, m_folderUrl).Select(i => new ListItem(Context, i.Snapshot(list))).ToList();
        }

        public IEnumerator<ListItem> GetEnumerator()
        {
            return Items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class ListItem : ClientObject
    {
        internal ListItem(ClientContext context, Dictionary<string, object> fieldValues) : base(context)
        {
            FieldValues = fieldValues;
        }

        public Dictionary<string, object> FieldValues { get; }

        /// <summary>The value of a field the load returned; a field it did not return throws.</summary>
        public object this[string fieldName]
        {
            get
            {
                if (fieldName == null || !FieldValues.TryGetValue(fieldName, out object value))
                    throw new PropertyOrFieldNotInitializedException();
                return value;
            }
        }

        /// <summary>
        /// Reads the FSObjType field value directly, so an item whose load did not return that
        /// field throws KeyNotFoundException in this stub. The real client throws
        /// PropertyOrFieldNotInitializedException for a property that was not loaded.
        /// </summary>
        public FileSystemObjectType FileSystemObjectType
        {
            get { return (FileSystemObjectType)Convert.ToInt32(FieldValues["FSObjType"]); }
        }
    }

    public class Folder : ClientObject
    {
        private readonly string m_url;
        private FileCollection m_files;

        internal Folder(ClientContext context, string url) : base(context)
        {
            m_url = url;
        }

        public FileCollection Files
        {
            get { return m_files ?? (m_files = new FileCollection(Context, m_url)); }
        }

        internal override void Fill(InMemorySite site)
        {
            if (!site.TryGetFolderFiles(m_url, out List<InMemoryFile> files))
                throw new ServerException("File Not Found.");
        }
    }

    public class FileCollection : ClientObject
    {
        private readonly string m_folderUrl;
        private List<File> m_files;

        internal FileCollection(ClientContext context, string folderUrl) : base(context)
        {
            m_folderUrl = folderUrl;
        }

        public int Count
        {
            get { return Files.Count; }
        }

        public File this[int index]
        {
            get { return Files[index]; }
        }

        private List<File> Files
        {
            get { return m_files ?? throw new CollectionNotInitializedException(); }
        }

        internal override void Fill(InMemorySite site)
        {
            if (!site.TryGetFolderFiles(m_folderUrl, out List<InMemoryFile> files))
                throw new ServerException("File Not Found.");
            m_files = files.Select(f => new File(Context, f.ServerRelativeUrl)).ToList();
        }
    }

    public class File : ClientObject
    {
        internal File(ClientContext context, string serverRelativeUrl) : base(context)
        {
            ServerRelativeUrl = serverRelativeUrl;
        }

        public string ServerRelativeUrl { get; }

        /// <summary>
        /// Downloads a file straight from the site, outside the queued requests, so none may be
        /// pending. A missing file fails with 404.
        /// </summary>
        public static FileInformation OpenBinaryDirect(ClientContext context, string serverRelativeUrl)
        {
            if (context.HasPendingRequest)
                throw new ClientRequestException("The request cannot be sent while there are pending requests; call ExecuteQuery first.");
            InMemorySite site = context.SendRequest(context.Url);
            InMemoryFile file = site.FindFile(serverRelativeUrl);
            if (file == null)
                throw new WebException("The remote server returned an error: (404) Not Found.", WebExceptionStatus.ProtocolError);
            return new FileInformation(new MemoryStream(file.Content, false));
        }
    }

    public class FileInformation
    {
        internal FileInformation(Stream stream)
        {
            Stream = stream;
        }

        public Stream Stream { get; }
    }
}
