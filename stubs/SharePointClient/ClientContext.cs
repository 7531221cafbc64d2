// Stand-in for the client context of the SharePoint client object model: it queues loads and, on
// ExecuteQuery, sends one request to the site (here an InMemorySite) that fills them.
using System;
using System.Collections.Generic;
using System.Net;
using System.Security;

namespace Microsoft.SharePoint.Client
{
    public enum ClientAuthenticationMode
    {
        Default,
        FormsAuthentication,
        Anonymous
    }

    /// <summary>
    /// Holds the loads queued since the last ExecuteQuery. Each ExecuteQuery raises
    /// ExecutingWebRequest with the request about to go out, so handlers can set its cookies; the
    /// site then checks sign-in and runs the queued loads in order.
    /// </summary>
    public class ClientContext
    {
        private readonly List<ClientObject> m_pending = new List<ClientObject>();
        private Web m_web;

        public ClientContext(string webFullUrl)
        {
            if (webFullUrl == null)
                throw new ArgumentNullException(nameof(webFullUrl));
            if (!Uri.TryCreate(webFullUrl, UriKind.Absolute, out Uri uri) || (uri.Scheme != Uri.UriSchemeHttp && uri.Scheme != Uri.UriSchemeHttps))
                throw new ArgumentException("Invalid URL: " + webFullUrl, nameof(webFullUrl));
            Url = webFullUrl;
        }

        internal string Url { get; }
        public ClientAuthenticationMode AuthenticationMode { get; set; }
        public ICredentials Credentials { get; set; }
        public event EventHandler<WebRequestEventArgs> ExecutingWebRequest;

        public Web Web
        {
            get { return m_web ?? (m_web = new Web(this)); }
        }

        public bool HasPendingRequest
        {
            get { lock (m_pending) return m_pending.Count > 0; }
        }

        public void Load<T>(T clientObject) where T : ClientObject
        {
            if (clientObject == null)
                throw new ArgumentNullException(nameof(clientObject));
            lock (m_pending)
                m_pending.Add(clientObject);
        }

        public void ExecuteQuery()
        {
            List<ClientObject> pending;
            lock (m_pending)
            {
                pending = new List<ClientObject>(m_pending);
                m_pending.Clear();
            }
            InMemorySite site = SendRequest(Url);
            foreach (ClientObject clientObject in pending)
                clientObject.Fill(site);
        }

        /// <summary>
        /// Builds the request, lets ExecutingWebRequest handlers set it up, and opens the site:
        /// an unknown host fails as name resolution, a site that wants sign-in without a valid
        /// cookie or credentials fails with 403.
        /// </summary>
        internal InMemorySite SendRequest(string url)
        {
            HttpWebRequest request = WebRequest.CreateHttp(url);
            request.Credentials = Credentials;
            ExecutingWebRequest?.Invoke(this, new WebRequestEventArgs(new WebRequestExecutor(request)));
            InMemorySite site = InMemorySite.Find(Url);
            if (site == null)
                throw new WebException("The remote name could not be resolved: '" + new Uri(Url).Host + "'", WebExceptionStatus.NameResolutionFailure);
            if (site.RequireSignIn && !site.IsSignedIn(request.CookieContainer?.GetCookies(new Uri(url)), Credentials))
                throw new WebException("The remote server returned an error: (403) Forbidden.", WebExceptionStatus.ProtocolError);
            return site;
        }
    }

    public class WebRequestEventArgs : EventArgs
    {
        public WebRequestEventArgs(WebRequestExecutor webRequestExecutor)
        {
            WebRequestExecutor = webRequestExecutor;
        }

        public WebRequestExecutor WebRequestExecutor { get; }
    }

    public class WebRequestExecutor
    {
        public WebRequestExecutor(HttpWebRequest webRequest)
        {
            WebRequest = webRequest;
        }

        public HttpWebRequest WebRequest { get; }
    }

    /// <summary>Name and password of a site account; the site checks them on each request.</summary>
    public class SharePointOnlineCredentials : ICredentials
    {
        public SharePointOnlineCredentials(string username, SecureString password)
        {
            UserName = username;
            IntPtr text = System.Runtime.InteropServices.Marshal.SecureStringToGlobalAllocUnicode(password);
            try
            {
                Password = System.Runtime.InteropServices.Marshal.PtrToStringUni(text);
            }
            finally
            {
                System.Runtime.InteropServices.Marshal.ZeroFreeGlobalAllocUnicode(text);
            }
        }

        internal string UserName { get; }
        internal string Password { get; }

        /// <summary>Signs in to the site at url and returns its cookie as "SPOIDCRL=value".</summary>
        public string GetAuthenticationCookie(Uri url)
        {
            InMemorySite site = InMemorySite.Find(url.ToString());
            if (site == null)
                throw new WebException("The remote name could not be resolved: '" + url.Host + "'", WebExceptionStatus.NameResolutionFailure);
            string token = site.IssueToken(UserName, Password);
            if (token == null)
                throw new IdcrlException("The sign-in name or password does not match one in the account system.");
            return "SPOIDCRL=" + token;
        }

        public NetworkCredential GetCredential(Uri uri, string authType)
        {
            return null;
        }
    }

    /// <summary>An error the site reports for a request, such as a missing list.</summary>
    public class ServerException : Exception
    {
        public ServerException(string message) : base(message) { }
        public ServerException(string message, Exception inner) : base(message, inner) { }
    }

    public class ClientRequestException : Exception
    {
        public ClientRequestException(string message) : base(message) { }
    }

    public class PropertyOrFieldNotInitializedException : InvalidOperationException
    {
        public PropertyOrFieldNotInitializedException() : base("The property or field has not been initialized. It has not been requested or the request has not been executed. It may need to be explicitly requested.") { }
    }

    public class CollectionNotInitializedException : InvalidOperationException
    {
        public CollectionNotInitializedException() : base("The collection has not been initialized. It has not been requested or the request has not been executed. It may need to be explicitly requested.") { }
    }

    public class IdcrlException : Exception
    {
        public IdcrlException(string message) : base(message) { }
    }
}
