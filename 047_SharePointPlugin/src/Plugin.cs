/*
 * Connects a host application to a SharePoint Online site and a Yammer network. It signs in either
 * with browser-captured cookies or with a user name and password. It reads a mapping list that
 * pairs products with libraries, turns a library's folders and files into a tree of TreeItem
 * nodes, and reads, searches, likes and replies to Yammer messages over the Yammer REST API. Most
 * settings and the Yammer access token live in static fields of PluginConfigManager, so Initialize
 * should run before the other calls. GetAllProductLibraryMapping fills the cache that
 * DownloadSharePointIcon reads, and GetYammerGroupProductMapping sets the group id that
 * getYammerData uses.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Security;
using System.Threading.Tasks;
using System.Windows;
using System.Xml;
using Common.Logging;
using Microsoft.SharePoint.Client;
using Newtonsoft.Json;
using PluginContract;


namespace SharePointPlugin
{
    public partial class Plugin : IPluginCA
    {
        /// <summary>
        /// The logger is named after the declaring type, which reflection resolves once when the
        /// type initializes.
        /// </summary>
        private static readonly ILog s_logger = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Static, so each new Plugin instance overwrites it for every instance.
        /// loginUsingCredentials reads UserName and Password from its app settings when the caller
        /// passes none.
        /// </summary>
        internal static Configuration appConfig;
        private static string sessionCookie = string.Empty;
        private static string yamtrackCookie = string.Empty;
        /// <summary>
        /// Static and public. Inside DownloadSharePointIcon a parameter with the same name hides
        /// this field, so that method writes to the path it is given.
        /// </summary>
        public static string iconPath = null;
        public static string cookieStorePath = null;
        /// <summary>
        /// Holds the FedAuth cookie text after SetCookieContainer or Login. After a credential
        /// login it holds the cookie string returned by SharePointOnlineCredentials.
        /// </summary>
        public string PluginCookie { get; set; }
        /// <summary>
        /// Copied from PluginConfigManager by Initialize; it does not follow later changes to the
        /// static setting.
        /// </summary>
        public string OrgData { get; set; }
        public string OrgSocialChannel { get; set; }
        public string YammerGroupName { get; set; }
        /// <summary>
        /// A read-through to the static configuration. It is prefixed to server-relative paths
        /// wherever the code builds absolute file or video URLs.
        /// </summary>
        public string DomainUrl { get => PluginConfigManager.domainUrl; }

        private ClientContext m_context; // SharePoint ClientContext
        /// <summary>
        /// A static cache of the mapping list, filled by GetAllProductLibraryMapping and shared by
        /// all instances. DownloadSharePointIcon does nothing and returns false while it is null.
        /// </summary>
        private static ListItemCollection mappingListItems;
        // Cookie container, stores sharepoint online site FedAuth and rtFa cookies and makes them available to http calls
        private static CookieContainer m_cookieContainer = new CookieContainer(2); // # of auth cookies fedauth + rtfa
        /// <summary>
        /// The context is built on first read and kept for the life of the instance. Credentials,
        /// authentication mode and request handlers set on it later therefore apply to every later
        /// query through this instance.
        /// </summary>
        public ClientContext Context
        {
            get
            {
                if (m_context == null)
                {
                    // Uses whatever siteUrl holds at first access, so Initialize should have
                    // filled it by then. Changing siteUrl afterwards does not move an existing
                    // context.
                    m_context = new ClientContext(PluginConfigManager.siteUrl);
                }

                return m_context;
            }

        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Plugin"/> class.
        /// </summary>
        public Plugin()
        {
            // A failure here is only logged, so the object is still created. appConfig then stays
            // null, or keeps the value left by an earlier instance, and PluginDB.Initialize is
            // skipped.
            try
            {
                // Get configuration data from environment
                appConfig = ConfigurationManager.OpenExeConfiguration(Assembly.GetExecutingAssembly().Location);
                PluginDB.Initialize();
            }
            catch (Exception ex)
            {
                s_logger.Error("Failed in Plugin constructor", ex);
            }
        }

        /// <summary>
        /// Loads the host's key/value settings into PluginConfigManager's static fields, then
        /// copies two of them onto this instance. Because the fields are static, a second call
        /// changes the settings seen by every instance.
        /// </summary>
        public void Initialize(List<KeyValuePair<string, string>> pluginConfigurations)
        {
            s_logger.Info("============================ SharePoint initialized ================================");
            PluginConfigManager.initConfigData(pluginConfigurations);
            OrgData = PluginConfigManager.orgData;
            OrgSocialChannel = PluginConfigManager.orgSocialChannelName;
        }
        /// <summary>
        /// Sets the cookie container.
        /// </summary>
        /// <returns></returns>
        public bool SetCookieContainer()
        {
            try
            {
                s_logger.Info("In SetCookieContainer method of Plugin");
                CookieCollection cookieCollection = ClaimsWebAuth.ExtractAuthCookiesFromUrl(PluginConfigManager.siteUrl);
                if (cookieCollection != null)
                {
                    // A fresh container replaces the old one before anything is added, so cookies
                    // from an earlier session are dropped together.
                    m_cookieContainer = new CookieContainer();
                    // Indexing by name picks the FedAuth cookie, and its ToString gives its
                    // name=value text. If that cookie is absent, the indexer yields null, the call
                    // throws, and the method returns false through the catch.
                    PluginCookie = cookieCollection["FedAuth"].ToString();
                    // Iterate through the cookie collection
                    foreach (Cookie cookie in cookieCollection)
                    {
                        // Add cookies to the cookie container
                        s_logger.Info("SetCookieContainer method: Cookie in cookieCollection: " + cookie?.Name);
                        m_cookieContainer.Add(cookie);
                    }
                }
                else
                {
                    s_logger.Info("cookieCollection is null in SetCookieContainer method of Plugin");
                    return false;
                }
            }
            catch (Exception ex)
            {
                s_logger.Error("Failed in SetCookieContainer method of Plugin", ex);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Checks whether the shared cookies still authenticate by running an empty query on the
        /// context. Only WebException is turned into false; any other exception reaches the caller.
        /// </summary>
        public bool TestPluginCookie()
        {
            try
            {
                s_logger.Info("In TestPluginCookie method of Plugin");
                // The handler reads the static container each time a request runs, so it picks up
                // a container replaced later. Each call to this method adds one more handler to
                // the same context.
                Context.ExecutingWebRequest += (sender, e) => { e.WebRequestExecutor.WebRequest.CookieContainer = m_cookieContainer; };
                // An empty batch still makes a round trip to the site, so expired cookies show up
                // here as a WebException.
                Context.ExecuteQuery();
            }
            catch (WebException e)
            {
                s_logger.Error("Exception in testCookie method (Relogin will start now)", e);
                return false;
            }
            s_logger.Info("TestCookie done successfully returning true");
            return true;
        }
        /// <summary>
        /// Interactive login that runs only when no login window is open.
        /// ClaimClientContext.GetAuthenticatedContext returns the cookies, which replace the shared
        /// container as in SetCookieContainer. Returns false when a window is already open, when no
        /// cookies come back, or on any exception.
        /// </summary>
        public bool Login()
        {
            try
            {
                // This guard keeps a second login prompt from starting while one is showing. In
                // that case the method returns false and leaves the existing cookies untouched.
                if (DisplayLoginForm.IsLoginWindowOpen() == false)
                {
                    s_logger.Info("In Login method of Plugin");
                    CookieCollection cookieCollection = ClaimClientContext.GetAuthenticatedContext(PluginConfigManager.siteUrl);
                    // Create cookie container which will be used in further web request calls
                    if (cookieCollection != null)
                    {
                        m_cookieContainer = new CookieContainer();
                        PluginCookie = cookieCollection["FedAuth"].ToString();
                        // Iterate through the cookie collection
                        foreach (Cookie cookie in cookieCollection)
                        {
                            // Add cookies to the cookie container
                            m_cookieContainer.Add(cookie);
                        }
                    }
                    else
                        return false;
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                s_logger.Error("Login failed in Login method of Plugin", ex);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Runs the OAuth token flow. It builds the authorize URL from the configured Yammer base
        /// URL, client id and redirect URL, shows it in YammerAuthentication, and stores the token
        /// that window holds afterwards. Nothing happens when the client id or redirect URL is
        /// empty or a login window is already open. Errors are only logged.
        /// </summary>
        public void LoginForYammer()
        {
            try
            {
                if (String.IsNullOrEmpty(PluginConfigManager.yammerClientID)
                    || String.IsNullOrEmpty(PluginConfigManager.yammerRedirectUrl))
                {
                    s_logger.Info("Yammer clinetID or YammerRedirectUrl is null");
                }
                else if (DisplayLoginForm.IsLoginWindowOpen() == false)
                {
                    s_logger.Info("In YammerLogin method of Plugin");
                    YammerAuthentication yamAuth = new YammerAuthentication();
                    // With yammerUrl Y, client id C and redirect R, the URL becomes
                    // Y/dialog/oauth?client_id=C&redirect_uri=R&response_type=token. The values
                    // are appended as they stand, without URL encoding.
                    string url = PluginConfigManager.yammerUrl + "/dialog/oauth?client_id=" + PluginConfigManager.yammerClientID + "&redirect_uri=" + PluginConfigManager.yammerRedirectUrl + "&response_type=token";
                    yamAuth.Show(url);
                    // The token is read as soon as Show returns, and whatever the window holds
                    // then replaces the shared token for all later Yammer calls.
                    PluginConfigManager.accessToken = yamAuth.accessToken;
                }
            }
            catch (Exception ex)
            {
                s_logger.Error("Failed in LoginForYammer", ex);
            }
        }
        /// <summary>
        /// loginUsingCredentials logs its own failures and never throws, so this overload always
        /// returns normally. The outcome shows only in the log and in PluginCookie.
        /// </summary>
        public void Login(string username, string password)
        {
            loginUsingCredentials(username, password);
        }
        /// <summary>
        /// Signs in through SharePointOnlineCredentials and takes the authentication cookie for
        /// siteUrl into PluginCookie. It then attaches the credentials to the context and runs a
        /// query to confirm they work.
        /// </summary>
        private void loginUsingCredentials(string username, string password)
        {
            //Retrieve login details from config file if not set by the user
            try
            {
                // If either argument is null, both are replaced from the UserName and Password app
                // settings. A caller that passes only one value therefore has it discarded.
                if (username == null || password == null)
                {
                    username = appConfig.AppSettings.Settings["UserName"].Value;
                    password = appConfig.AppSettings.Settings["Password"].Value;
                }

                s_logger.Info("In Login method of SharePointPlugin");
                // SharePointOnlineCredentials takes the password as a SecureString, so the string
                // is copied into one a character at a time.
                var securePassword = new SecureString();
                Context.AuthenticationMode = ClientAuthenticationMode.Anonymous;
                foreach (char c in password.ToCharArray())
                    securePassword.AppendChar(c);
                var onlineCredentials = new SharePointOnlineCredentials(username, securePassword);
                Uri siteUri = new Uri(PluginConfigManager.siteUrl);
                // The cookie is requested for siteUri before the credentials reach the context.
                // Later queries on this context then authenticate through the credentials, not
                // through the shared cookie container.
                PluginCookie = onlineCredentials.GetAuthenticationCookie(siteUri);
                Context.Credentials = onlineCredentials;
                // If the credentials are rejected, this round trip throws into the catch below, so
                // the success log lines run only after it succeeds.
                Context.ExecuteQuery();

                s_logger.Info("Successfully Logged in");
                s_logger.Info("Current Session cookie obtained");
            }
            catch (Exception ex)
            {
                s_logger.Error("Failed in loginUsingCredentials method of SharePointPlugin", ex);
            }
        }

        /// <summary>
        /// Scans the cached mapping items for one whose attachments flag is true and whose library
        /// column reads icon, then writes that item's first attachment to iconPath. Returns true
        /// once a file has been written. Later matching items are still processed, and each
        /// overwrites the same file. Returns false until GetAllProductLibraryMapping has filled the
        /// cache.
        /// </summary>
        public bool DownloadSharePointIcon(string iconPath)
        {
            bool returnResult = false;
            try
            {
                if (mappingListItems != null)
                {
                    s_logger.Info("In DownloadSharePointIcon method");
                    foreach (ListItem mapItem in mappingListItems)
                    {
                        // Both checks compare lower-cased text, so values such as True or ICON
                        // also match. A null value in either column throws and ends the whole scan
                        // through the outer catch.
                        if (mapItem["Attachments"].ToString().ToLower().Equals("true") && mapItem[PluginConfigManager.assetLibrary].ToString().ToLower().Equals("icon"))
                        {
                            // Attachments of a list item sit in an Attachments subfolder named
                            // after the item ID. With a domainUrl of D, a directory column of
                            // /Lists/Map and ID 7, the path is D/Lists/Map/Attachments/7.
                            Folder folder = Context.Web.GetFolderByServerRelativeUrl(PluginConfigManager.domainUrl + mapItem[PluginConfigManager.fileDirectory]?.ToString() + "/Attachments/" + mapItem["ID"].ToString());
                            // The folder and its file collection load in one batch, so Files[0]
                            // and its ServerRelativeUrl are available after a single round trip.
                            Context.Load(folder);
                            Context.Load(folder.Files);
                            Context.ExecuteQuery();

                            if (folder.Files != null)
                            {
                                if (folder.Files.Count >= 1)
                                {
                                    // OpenBinaryDirect makes its own HTTP request outside the
                                    // batch, so any request still queued is sent first and nothing
                                    // is pending when it runs.
                                    if (Context.HasPendingRequest) { Context.ExecuteQuery(); }

                                    // Download attached SharePoint image for icon
                                    FileInformation fileInfo = Microsoft.SharePoint.Client.File.OpenBinaryDirect(Context, folder.Files[0].ServerRelativeUrl);
                                    // File.Create truncates an existing file at iconPath. The
                                    // using block closes the file even if the copy throws.
                                    using (var fileStream = System.IO.File.Create(iconPath))
                                    {
                                        fileInfo.Stream.CopyTo(fileStream);
                                        returnResult = true;
                                        s_logger.Info("SharePoint icon file created successfully");
                                        
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                s_logger.Error("Failed in DownloadSharePointIcon method", ex);
            }
            return returnResult;
        }

        /// <summary>
        /// Reads every item of the configured mapping list and caches them for
        /// DownloadSharePointIcon. Each item with a product value becomes a ProductLibraryMapping;
        /// items without one are skipped. A failure returns the mappings built up to that point.
        /// </summary>
        public List<ProductLibraryMapping> GetAllProductLibraryMapping()
        {
            s_logger.Info("In GetAllProductLibraryMapping method of Plugin");
            List<ProductLibraryMapping> productMapping = new List<ProductLibraryMapping>();
            try
            {
                List mappingTable = Context.Web.Lists.GetByTitle(PluginConfigManager.sharePointListName);
                s_logger.Info("SharePoint List Name : " + PluginConfigManager.sharePointListName);
                CamlQuery query = new CamlQuery();
                // An empty View applies no filter and no ordering to the list.
                query.ViewXml = @"<View></View>";
                // The static cache is assigned before loading, so DownloadSharePointIcon later
                // enumerates this same collection.
                mappingListItems = mappingTable.GetItems(query);
                Context.Load(mappingListItems);
                s_logger.Info("Executing method to get all Product Library Mapping.");
                Context.ExecuteQuery();
                s_logger.Info("AL:Done with Execute method of Product Library Mapping.");

                s_logger.Info("Writing Product Library Mapping data Started..");
                if (mappingListItems != null)
                {
                    s_logger.Info("items returned from mapping table Count : " + mappingListItems.Count.ToString());
                    foreach (ListItem listItem in mappingListItems)
                    {
                        try
                        {
                            // A diagnostic pass that logs every field name the item exposes. It
                            // shows which internal column names the configuration must use, and
                            // its failure does not stop the item from being mapped.
                            foreach (string key in listItem.FieldValues.Keys.ToList())
                            {
                                s_logger.Info("Field Key Name for Library Mapping : " + key);
                            }
                        }
                        catch (Exception ex)
                        {
                            s_logger.Error("Error while getting keys of items",ex);
                        }
                        ProductLibraryMapping mapping = new ProductLibraryMapping();
                        // A missing column and a null value both give an empty string, and an
                        // empty string skips the item below.
                        string products = listItem.FieldValues.ContainsKey(PluginConfigManager.bentley_Product) ? (listItem[PluginConfigManager.bentley_Product] != null ? listItem[PluginConfigManager.bentley_Product].ToString() : "" ): "";
                        s_logger.Info("product returned: "+products);
                        if (!string.IsNullOrEmpty(products))
                        {
                            // The product text has the form ID_Name, so 12_Viewer gives ProductID
                            // 12 and ProductName Viewer. Text after a second underscore is
                            // dropped. A value without an underscore throws on productDetails[1]
                            // and, with no per-item catch, ends the loop.
                            string[] productDetails = products.Split('_');
                            mapping.ProductID = productDetails[0];
                            mapping.ProductName = productDetails[1];
                            mapping.LibraryName = listItem.FieldValues.ContainsKey(PluginConfigManager.assetLibrary) ? (listItem[PluginConfigManager.assetLibrary] != null ? listItem[PluginConfigManager.assetLibrary].ToString() : "") : "";
                            // LibraryType comes from configuration, so every mapping in one result
                            // has the same type.
                            mapping.LibraryType = PluginConfigManager.libraryType;
                            s_logger.Info("Product ID :" + mapping.ProductID);
                            s_logger.Info("Product Name :" + mapping.ProductName);
                            s_logger.Info("Asset Library Name :" + mapping.LibraryName);
                            s_logger.Info("Asset Library Type :" + mapping.LibraryType);
                            productMapping.Add(mapping);
                        }
                    }
                }
                else
                {
                    s_logger.Info("Library mapping return null items");
                }
                   
            }
            catch (Exception ex)
            {
                s_logger.Error("Failed to Get Product Library Mapping data.", ex);
            }

            return productMapping;
        }
        /// <summary>
        /// Downloads a Yammer-uploaded text file with one comma-separated row per product and
        /// parses each row into a YammerGroupProductMapping. It also sets
        /// PluginConfigManager.groupId to the group of the row whose product ID equals productID.
        /// getYammerData reads that group id.
        /// </summary>
        public List<YammerGroupProductMapping> GetYammerGroupProductMapping(string productID)
        {
            s_logger.Info("In GetYammerGroupProductMapping method of Plugin");
            List<YammerGroupProductMapping> yammerGroupProducts = new List<YammerGroupProductMapping>();
            // Cleared first, so a product without a row does not keep the group from an earlier
            // call. When several rows match, the last one wins.
            PluginConfigManager.groupId = string.Empty;
            try
            {
                string yammerMappingDocUrl = PluginConfigManager.yammerUrl + "/api/v1/uploaded_files/" + PluginConfigManager.yammerFileID + "/download";
                // MakeGetRequest returns an empty string on any HTTP failure, and that leads to
                // the empty-content branch below.
                string resultMappingContent = MakeGetRequest(yammerMappingDocUrl, PluginConfigManager.accessToken);
                if (!string.IsNullOrEmpty(resultMappingContent))
                {
                    // Carriage returns are removed so that CRLF and LF line endings split the same
                    // way.
                    string[] rows = resultMappingContent.Replace("\r", "").Split('\n');
                    foreach (string row in rows)
                    {
                        try
                        {
                            YammerGroupProductMapping mapping = new YammerGroupProductMapping();
                            var Rows = row.Trim();
                            // A row such as 12_Viewer,345 gives ProductID 12, ProductName Viewer
                            // and YammerGroupID 345. A row without a comma or an underscore,
                            // including a trailing empty line, throws and is skipped by the
                            // per-row catch.
                            var cols = Rows.Split(',');
                            mapping.YammerGroupID = cols[1].Trim();

                            var item = cols[0].Split('_');
                            mapping.ProductID = item[0].Trim();
                            mapping.ProductName = item[1].Trim();

                            // An exact, case-sensitive comparison of the trimmed ID with the
                            // argument.
                            if (mapping.ProductID.Equals(productID))
                                PluginConfigManager.groupId = mapping.YammerGroupID;
                            yammerGroupProducts.Add(mapping);
                        }
                        catch (Exception ex)
                        {
                            s_logger.Error("Failed in foreach loop of GetYammerGroupProductMapping",ex);
                        }
                    }
                }
                else
                {
                    s_logger.Info("Yammer file content is null or empty");
                }
                
            }
            catch (Exception ex)
            {
                s_logger.Error("Failed in GetYammerGroupProductMapping", ex);
            }
            return yammerGroupProducts;
        }

        /// <summary>
        /// Gets the folders list information Document Library from the list passed.
        /// </summary>
        /// <returns>Folder List</returns>
        public List<CAProperties> GetRootFolderList(string libraryName, string generation, string releaseLabel)
        {
            s_logger.Info("In GetRootFolderList method of Plugin");
            if (PluginConfigManager.libraryType.Equals(LibraryTypes.DocumentLibrary.ToString()))
                return GetDocumentLibraryRootFoldersList(libraryName, generation, releaseLabel);
            else if (PluginConfigManager.libraryType.Equals(LibraryTypes.AssetLibrary.ToString()))
                return GetAssetLibraryRootFoldersList(libraryName, generation, releaseLabel);
            else
                return null;
        }

        /// <summary>
        /// Gets the folders list information Asset Library from the list passed.
        /// </summary>
        /// <returns>Folder List</returns>
        public List<CAProperties> GetRootFolderList(string libraryName)
        {
            s_logger.Info($"In GetRootFolderList method of Plugin for Library {libraryName}");
            return GetAssetLibraryRootFoldersList(libraryName);
        }

        /// <summary>
        /// Converts a product release label into SharePoint's label format for one of two
        /// recognized generations. A label containing Base becomes Base. Otherwise the second
        /// space-separated word gets the prefix SS for the first generation or Update for the
        /// second, so Release 4 gives SS4 or Update 4. An empty label, another generation, or a
        /// one-word label (which throws into the catch) returns an empty string.
        /// </summary>
        private string getSharePointReleaseLabel(string generation, string productReleaseLabel)
        {
            string releaseLabel = string.Empty;
            try
            {
                if (!string.IsNullOrEmpty(productReleaseLabel))
                {
                    if (generation.Equals("V8i"))
                    {
                        if (productReleaseLabel.Contains("Base"))
                            releaseLabel = "Base";
                        else
                            releaseLabel = "SS" + productReleaseLabel.Split(' ')[1];
                    }
                    else if (generation.Equals("CONNECT Edition"))
                    {
                        if (productReleaseLabel.Contains("Base"))
                            releaseLabel = "Base";
                        else
                            releaseLabel = "Update " + productReleaseLabel.Split(' ')[1];
                    }
                }
            }
            catch (Exception ex)
            {
                s_logger.Error("Failed in getSharePointReleaseLabel method of plugin", ex);
            }
            s_logger.Info("In GetSharePointReleaseLabel method of Plugin and generated releaseLabel is:" + releaseLabel);
            return releaseLabel;
        }

        /// <summary>
        /// Queries the Documents list for items whose configured product-id field equals productId
        /// as a number, and returns each item's relative URL. The id is XML-escaped before it goes
        /// into the CAML. The field name is inserted as configured, so the setting must carry its
        /// own quoting.
        /// </summary>
        public List<string> getProductFolder(string productId)
        {
            List<string> folder = new List<string>();
            try
            {
                CamlQuery query = new CamlQuery();
                query.ViewXml = @"<View><Query><Where><Eq><FieldRef Name=" + PluginConfigManager.fieldProductId + "/><Value Type='Number'>" + SecurityElement.Escape(productId) + "</Value></Eq></Where></Query></View>";
                List mappingTable = Context.Web.Lists.GetByTitle("Documents");
                ListItemCollection listItemCollection = mappingTable.GetItems(query);
                Context.Load(listItemCollection);
                Context.ExecuteQuery();
                foreach (ListItem item in listItemCollection)
                {
                    // A null relative URL on any item throws, and the folders gathered before it
                    // are returned.
                    folder.Add(item[PluginConfigManager.relativeUrl].ToString());
                }
            }
            catch (Exception ex)
            {
                s_logger.Error("Failed to get Product folder", ex);
            }
            return folder;

        }
        /// <summary>
        /// Gets the modules list for a particular folder in Document Library.
        /// </summary>
        /// <returns> Module List </returns>
        public List<CAProperties> GetModulesList(string libraryName, string serverRelativeUrl, string rootFolderId)
        {
            s_logger.Info("In GetModulesList method of Plugin");
            if (PluginConfigManager.libraryType.Equals(LibraryTypes.DocumentLibrary.ToString()))
                return GetDocumentLibraryModulesList(libraryName, serverRelativeUrl, rootFolderId);
            else if (PluginConfigManager.libraryType.Equals(LibraryTypes.AssetLibrary.ToString()))
                return GetAssetLibraryModulesList(libraryName, serverRelativeUrl, rootFolderId);
            else
                return null;
        }
        /// <summary>
        /// Gets all the folders and modules in the Document Library.
        /// </summary>
        /// <returns>Tree Structure</returns>
        public List<TreeItem> getFolderData(Window ownerWindow, string libraryName, string title, string serverRelativeUrl, string rootFolderId)
        {
            List<TreeItem> returntreeItem = new List<TreeItem>();
            try
            {
                if (PluginConfigManager.libraryType.Equals(LibraryTypes.DocumentLibrary.ToString()))
                    returntreeItem= getDLFolderData(ownerWindow, libraryName, title, serverRelativeUrl, rootFolderId);
                else if (PluginConfigManager.libraryType.Equals(LibraryTypes.AssetLibrary.ToString()))
                {
                    returntreeItem = getALFolderData(ownerWindow, libraryName, title, serverRelativeUrl, rootFolderId);
                }
            }
            catch (Exception ex)
            {
                s_logger.Error("Failed in getFolderData", ex);
            }
            return returntreeItem;
        }


        /// <summary>
        /// A thin wrapper that turns any exception from the document library builder into an empty
        /// list.
        /// </summary>
        private List<TreeItem> getDLFolderData(Window ownerWindow, string libraryName, string title, string serverRelativeUrl, string rootFolderId)
        {
            List<TreeItem> returntreeItem = new List<TreeItem>();
            try
            {
                returntreeItem = createDLTreeViewAsync(serverRelativeUrl, libraryName, rootFolderId);
            }
            catch (Exception ex)
            {
                s_logger.Error("Failed in getDLFolderData", ex);
            }
            return returntreeItem;
        }

        /// <summary>
        /// A thin wrapper that turns any exception from the asset library builder into an empty
        /// list.
        /// </summary>
        private List<TreeItem> getALFolderData(Window ownerWindow, string libraryName, string title, string serverRelativeUrl, string rootFolderId)
        {
            List<TreeItem> returntreeItem = new List<TreeItem>();
            try
            {
                returntreeItem = createALTreeViewAsync(serverRelativeUrl, libraryName, rootFolderId);
            }
            catch (Exception ex)
            {
                s_logger.Error("Failed in getALFolderData", ex);
            }
            return returntreeItem;
        }

        /// <summary>
        /// Asynchronously gets 1 level depth of the tree structure.
        /// </summary>
        /// <param name="serverRelativeUrl"></param>
        /// <param name="rootFolderId"></param>
        /// <returns></returns>
        private async Task<ObservableCollection<TreeItem>> GetTreeStructure(string serverRelativeUrl, string rootFolderId)
        {
            ObservableCollection<TreeItem> treeItems = new ObservableCollection<TreeItem>();
            // The blocking ExecuteQuery runs on a thread-pool thread. The collection is returned
            // only after that task completes, so the caller receives it fully filled.
            await Task.Run(() =>
            {
                s_logger.Info("In GetTreeStructure");
                try
                {
                    CamlQuery query = new CamlQuery();
                    query.ViewXml = @"<View><Query><Where><Eq><FieldRef Name='FSObjType'/><Value Type='Integer'>1</Value></Eq></Where></Query></View>";
                    query.FolderServerRelativeUrl = serverRelativeUrl;
                    List list = Context.Web.Lists.GetByTitle("MicroStationAssetLibrary");

                    ListItemCollection items = list.GetItems(query);
                    Context.Load(items);
                    Context.ExecuteQuery();

                    foreach (ListItem item in items)
                    {
                        s_logger.Info("File Type: " + item.FileSystemObjectType.ToString());
                        TreeItem treeData = new TreeItem();

                        // Falls back to the file leaf name when Title is null. If both are null,
                        // ToString throws and the catch drops the remaining items.
                        treeData.Title = item[PluginConfigManager.title] != null ? item[PluginConfigManager.title].ToString() : item[PluginConfigManager.fileLeafRef].ToString();
                        s_logger.Info("File Name: " + treeData.Title);

                        treeData.UniqueId = item[PluginConfigManager.uniqueId] != null ? item[PluginConfigManager.uniqueId].ToString() : null;
                        s_logger.Info("Unique ID: " + treeData.UniqueId);

                        treeData.Description = item[PluginConfigManager.moduleDescription] != null ? item[PluginConfigManager.moduleDescription].ToString() : null;
                        s_logger.Info("Description : " + treeData.Description);

                        treeItems.Add(treeData);
                    }

                }
                catch (Exception ex)
                {
                    s_logger.Error("Failed in GetTreeStructure", ex);
                }
            });

            return treeItems;
        }

        /// <summary>
        /// Runs synchronously. It loads every item below serverRelativeUrl, builds a flat list of
        /// TreeItems with parent ids, leaves out items that cannot be shown, sorts by SortOrder and
        /// re-links video items. Finally FillTreeRecursively nests the list under rootFolderId.
        /// </summary>
        public List<TreeItem> createALTreeViewAsync(string serverRelativeUrl, string libraryName, string rootFolderId)
        {
            List<TreeItem> returntreeItem = new List<TreeItem>();
            s_logger.Info("In CreateTreeView method of plugin");
            s_logger.Info("ServerRelativeUrl: " + serverRelativeUrl);
            s_logger.Info("Root Folder Id: " + rootFolderId);

            try
            {
                List<TreeItem> spLibraryData = new List<TreeItem>();

                CamlQuery query = new CamlQuery();
                // RecursiveAll returns folders and files at every depth below the folder, ordered
                // by ID. The later sort by SortOrder replaces this order, and List.Sort is not
                // stable, so items with equal SortOrder may not keep their ID order.
                query.ViewXml = @"<View Scope='RecursiveAll'><OrderBy><FieldRef Name='ID' Ascending='TRUE'/></OrderBy></View>";
                query.FolderServerRelativeUrl = serverRelativeUrl;
                List list = Context.Web.Lists.GetByTitle(libraryName);

                ListItemCollection items = list.GetItems(query);
                Context.Load(items);
                Context.ExecuteQuery();
                s_logger.Info("Done with Execute method of getFolderData");

                s_logger.Info("Writing Folder data Started..");
                foreach (ListItem item in items)
                {
                    string title = item[PluginConfigManager.title] != null ? item[PluginConfigManager.title].ToString() : item[PluginConfigManager.fileLeafRef].ToString();
                    string fileType = item[PluginConfigManager.fileType] != null ? item[PluginConfigManager.fileType].ToString() : string.Empty;
                    // Items with these two titles are left out. Since nothing kept in the list has
                    // their ids, anything inside them is never reached when the tree is nested.
                    if (title == "Additional Content" || title == "Preview Images")
                        continue;

                    s_logger.Info("File Name: " + title);
                    s_logger.Info("File System Type: " + item.FileSystemObjectType.ToString());
                    //Setting wise Title, Link, Unique ID
                    TreeItem treeData = new TreeItem();
                    treeData.Title = title;
                    // Items that are neither files nor folders keep a null Type, which the
                    // checks for video items allow for.
                    if (item.FileSystemObjectType.ToString() == "File")
                    {
                        // A file missing either its URL or its directory value gets no Type or Url
                        // but still enters the list.
                        if (item[PluginConfigManager.relativeUrl] != null && item[PluginConfigManager.fileDirectory] != null)
                        {
                            // Type is the file-type column when it is present and non-null, and
                            // the literal file otherwise.
                            treeData.Type = (item.FieldValues.ContainsKey(PluginConfigManager.fileType)) ? (item[PluginConfigManager.fileType] != null ? item[PluginConfigManager.fileType].ToString() : "file") : "file";
                            s_logger.Info("File Type: " + treeData.Type);

                            // Three kinds of files are kept. Supported documents link to the
                            // server redirect URL, supported videos get domainUrl plus their
                            // relative URL, and url items take their target from metadata. Any
                            // other file type is dropped by the final continue.
                            if (PluginConfigManager.SharePointSupportedDoc.Any(i => i.Equals(treeData.Type)))
                                treeData.Url = (item.FieldValues.ContainsKey(PluginConfigManager.serverRedirectUrl)) ? item[PluginConfigManager.serverRedirectUrl].ToString() : "";
                            else if (PluginConfigManager.SharePointSupportedVideo.Any(i => i.Equals(treeData.Type)))
                                treeData.Url = PluginConfigManager.domainUrl + ((item.FieldValues.ContainsKey(PluginConfigManager.relativeUrl)) ? item[PluginConfigManager.relativeUrl].ToString() : "");
                            else if (treeData.Type == "url")
                            {
                                // A link file stores its target in MetaInfo on a line containing
                                // vti_shortcuturl, and the text after the first pipe is used. A
                                // line of the form vti_shortcuturl:SW|target therefore gives
                                // target; any text after a second pipe is cut off.
                                string meta = (item.FieldValues.ContainsKey("MetaInfo")) ? (item["MetaInfo"] != null ? item["MetaInfo"].ToString() : "") : "";
                                var metalist = meta.Split(new[] { "\n", "\r" }, StringSplitOptions.None);

                                if (metalist != null)
                                {
                                    var shorturl = metalist.ToList().Find(line => line.Contains("vti_shortcuturl"));
                                    if (!string.IsNullOrEmpty(shorturl))
                                    {
                                        meta = shorturl.Split('|')[1].ToString();
                                    }
                                    else
                                    {
                                        s_logger.Info("Hyperlink: skipped");
                                        // A link file without that metadata line is left out of
                                        // the tree.
                                        continue;
                                    }
                                }
                                treeData.Url = meta;
                            }
                            else
                                continue;
                            // The nested data object gets copies of Url and Description.
                            // FillTreeRecursively passes the same data object on to the new node.
                            treeData.data.Url = treeData.Url;
                            s_logger.Info("File Url: " + treeData.Url);
                        }
                    }
                    else if (item.FileSystemObjectType.ToString() == "Folder")
                        treeData.Type = "folder";

                    treeData.UniqueId = item[PluginConfigManager.uniqueId] != null ? item[PluginConfigManager.uniqueId].ToString() : null;
                    // A missing or blank SortOrder defaults to 999, which places the item after
                    // small sort numbers. Any other value must parse as a float in the current
                    // culture, or the sort below throws and ends the whole build.
                    treeData.SortOrder = item.FieldValues.ContainsKey(PluginConfigManager.sortOrder) ? ((item[PluginConfigManager.sortOrder] != null && !String.IsNullOrEmpty(item[PluginConfigManager.sortOrder].ToString())) ? item[PluginConfigManager.sortOrder].ToString() : "999") : "999";
                    s_logger.Info("Unique ID: " + treeData.UniqueId);

                    treeData.Description = (item[PluginConfigManager.moduleDescription] != null) ? item[PluginConfigManager.moduleDescription].ToString() : string.Empty;
                    treeData.data.Description = treeData.Description;
                    s_logger.Info("Description : " + treeData.Description);

                    treeData.ParentLink = serverRelativeUrl;
                    s_logger.Info("ParentLink: " + treeData.ParentLink);

                    treeData.LibraryName = libraryName;
                    s_logger.Info("LibraryName: " + treeData.LibraryName);

                    // Get the Parent Id
                    string parentId = item[PluginConfigManager.parentUniqueId] != null ? item[PluginConfigManager.parentUniqueId].ToString().ToLower() : "";
                    // Lower-casing together with brace trimming puts parent ids in one form.
                    // rootFolderId and the items' UniqueId values must use that same form, because
                    // FillTreeRecursively compares them as exact strings.
                    treeData.ParentUniqueId = parentId.Trim(new[] { '{' }).Trim(new[] { '}' });
                    s_logger.Info("Parent Unique Id: " + parentId);

                    parentId = parentId.Replace("{", string.Empty).Replace("}", string.Empty);
                    s_logger.Info("Searching for Parent.");
                    spLibraryData.Add(treeData);
                }

                if (spLibraryData != null && spLibraryData.Count > 0)
                {
                    //Sort SharePoint Data for documents based on sort order
                    spLibraryData.Sort((a, b) => (float.Parse(a.SortOrder).CompareTo(float.Parse(b.SortOrder))));
                    //Remove invalid assets
                    List<string> removeitems = new List<string>();
                    // Each mp4 or wmv item takes its parent's place: the parent's UniqueId is
                    // queued for removal and the video is re-linked to the grandparent, so the
                    // video appears where its folder was. A video whose parent is not in
                    // spLibraryData keeps its own parent link.
                    foreach (var mp4item in spLibraryData.FindAll(f => f.Type == "mp4" || f.Type == "wmv"))
                    {
                        // The parent is looked up by UniqueId in the flat, already sorted list.
                        TreeItem parent = spLibraryData.Find(i => i.UniqueId == mp4item.ParentUniqueId);
                        if (parent == null)
                            continue;
                        removeitems.Add(parent.UniqueId);
                        
                        // When two videos share one folder, its UniqueId is queued twice, and
                        // RemoveAll handles the duplicate without harm.
                        mp4item.ParentUniqueId = parent.ParentUniqueId;
                    }
                    if (removeitems.Count > 0)
                        spLibraryData.RemoveAll(t => removeitems.Contains(t.UniqueId)||t.Type == "wmv");

                    // Nesting starts at rootFolderId. Items whose parent chain does not lead back
                    // to it are left out of the result.
                    returntreeItem = FillTreeRecursively(spLibraryData, rootFolderId);
                }
            }
            catch (Exception ex)
            {
                s_logger.Error("In getFolderData of SharePointPlugin : Failed to Get Folder Data.", ex);
            }

            return returntreeItem;
        }
       
        /// <summary>
        /// Returns new nodes, one for each item whose ParentUniqueId equals the given id, each with
        /// children built by the same search on its own UniqueId. The input items are not changed.
        /// Every item needs a non-null ParentUniqueId, which createALTreeViewAsync ensures by
        /// defaulting it to an empty string.
        /// </summary>
        public static List<TreeItem> FillTreeRecursively(List<TreeItem> treeItems, string rootFolderId)
        {
            var tree = new List<TreeItem>();
            // Children are found by matching ParentUniqueId against the given id, so this runs one
            // pass over the whole list per node, quadratic in item count. A cycle in parent IDs
            // would recurse without end.
            foreach (var spFolderData in treeItems.Where(x => x.ParentUniqueId.Equals(rootFolderId)))
            {
                // Nodes are copied field by field, so any TreeItem field not listed keeps its
                // default. The data object is shared with the source item, not copied.
                tree.Add(new TreeItem
                {
                    Title = spFolderData.Title,
                    Url = spFolderData.Url,
                    data = spFolderData.data,
                    Type = spFolderData.Type,
                    UniqueId = spFolderData.UniqueId,
                    SortOrder = spFolderData.SortOrder,
                    Description = spFolderData.Description,
                    ParentLink = spFolderData.ParentLink,
                    LibraryName = spFolderData.LibraryName,
                    ParentUniqueId = spFolderData.ParentUniqueId,
                    children = FillTreeRecursively(treeItems, spFolderData.UniqueId)
                });
            }
            return tree;
        }

        /// <summary>
        /// Builds the document library tree in one pass over the recursive item list. An item goes
        /// to the top level when its parent id equals rootFolderId, and otherwise under the first
        /// node found with a matching UniqueId. This relies on a parent appearing before its
        /// children in the ID-ordered results; an item whose parent has not been placed yet is not
        /// added.
        /// </summary>
        public List<TreeItem> createDLTreeViewAsync(string serverRelativeUrl, string libraryName, string rootFolderId)
        {
            List<TreeItem> returntreeItem = new List<TreeItem>();
            s_logger.Info("In CreateTreeView method of plugin");
            s_logger.Info("ServerRelativeUrl: " + serverRelativeUrl);
            s_logger.Info("Root Folder Id: " + rootFolderId);

            try
            {
                CamlQuery query = new CamlQuery();
                query.ViewXml = @"<View Scope='RecursiveAll'><OrderBy><FieldRef Name='ID' Ascending='TRUE'/></OrderBy></View>";
                query.FolderServerRelativeUrl = serverRelativeUrl;
                List list = Context.Web.Lists.GetByTitle(libraryName);

                ListItemCollection items = list.GetItems(query);
                Context.Load(items);
                Context.ExecuteQuery();
                s_logger.Info("Done with Execute method of getFolderData");

                s_logger.Info("Writing Folder data Started..");
                foreach (ListItem item in items)
                {
                    s_logger.Info("File Type: " + item.FileSystemObjectType.ToString());
                    TreeItem treeData = new TreeItem();

                    treeData.Title = item[PluginConfigManager.title] != null ? item[PluginConfigManager.title].ToString() : item[PluginConfigManager.fileLeafRef].ToString();
                    s_logger.Info("File Name: " + treeData.Title);

                    if (item.FileSystemObjectType.ToString() == "File")
                    {
                        if (item[PluginConfigManager.relativeUrl] != null && item[PluginConfigManager.fileDirectory] != null)
                        {
                            // An absolute link made from domainUrl plus the item's relative URL.
                            // Unlike the asset builder, no file type is filtered out.
                            treeData.Url = PluginConfigManager.domainUrl + (item.FieldValues.ContainsKey(PluginConfigManager.relativeUrl) ? item[PluginConfigManager.relativeUrl].ToString() : "");
                            s_logger.Info("File Url: " + treeData.Url);
                            treeData.Type = (item.FieldValues.ContainsKey(PluginConfigManager.fileType)) ? (item[PluginConfigManager.fileType] != null ? item[PluginConfigManager.fileType].ToString() : "file") : "file";
                        }
                    }
                    else if (item.FileSystemObjectType.ToString() == "Folder")
                        treeData.Type = "folder";

                    treeData.UniqueId = item[PluginConfigManager.uniqueId] != null ? item[PluginConfigManager.uniqueId].ToString() : null;
                    s_logger.Info("Unique ID: " + treeData.UniqueId);

                    treeData.Description = item[PluginConfigManager.moduleDescription] != null ? item[PluginConfigManager.moduleDescription].ToString() : null;
                    s_logger.Info("Description : " + treeData.Description);

                    // Get the Parent Id
                    string parentId = item[PluginConfigManager.parentUniqueId] != null ? item[PluginConfigManager.parentUniqueId].ToString().ToLower() : "";
                    // Braces are stripped after lower-casing, so IDs compare in the same form as
                    // rootFolderId must use.
                    parentId = parentId.Replace("{", string.Empty).Replace("}", string.Empty);
                    treeData.ParentUniqueId = parentId;

                    s_logger.Info("Parent Unique Id: " + parentId);

                    s_logger.Info("Searching for Parent.");
                    if (rootFolderId.Equals(parentId))
                    {
                        returntreeItem.Add(treeData);
                    }
                    else
                    {
                        // Top-level nodes are tried in order. For each one, its own UniqueId is
                        // checked before its subtree is searched through searchForParent.
                        foreach (TreeItem parentData in returntreeItem)
                        {
                            if (parentData.UniqueId.Equals(parentId))
                            {
                                parentData.children.Add(treeData);
                                break;
                            }
                            else
                            {
                                s_logger.Info("Calling searchForParent method.");
                                TreeItem returnData = searchForParent(parentData, parentId);
                                if (returnData == null)
                                    continue;
                                else
                                {
                                    returnData.children.Add(treeData);
                                    s_logger.Info("Item Successfully added to Tree Structure");
                                    break;
                                }

                            } // else end
                        } // loop end
                    }
                } // item loop end
            }
            catch (Exception ex)
            {
                s_logger.Error("In getFolderData of SharePointPlugin : Failed to Get Folder Data.", ex);
            }
            return returntreeItem;
        }

        /// <summary>
        /// A depth-first search of the descendants of parentData, not parentData itself, for the
        /// node whose UniqueId equals parentId. Returns the first match in child order, or null
        /// when there is none or when parentData is null.
        /// </summary>
        public TreeItem searchForParent(TreeItem parentData, string parentId)
        {
            TreeItem returnData = null;
            if (parentData != null)
            {
                foreach (TreeItem childData in parentData.children)
                {
                    if (childData.UniqueId == parentId)
                        return childData;
                    else
                    {
                        if (childData.children.Count == 0)
                            continue;
                        else
                        {
                            returnData = searchForParent(childData, parentId);
                            if (returnData != null)
                                break;
                        }
                    }
                }
            }
            return returnData;
        }

        /// <summary>
        /// Loads a whole Yammer thread. It reads the current user, fetches the thread's messages
        /// and referenced users, and keeps requesting older pages while meta reports more. Each
        /// message then becomes a CAProperties with author name, avatar, like data and ids. Mapping
        /// happens only after all pages load, so a failure during paging returns an empty list.
        /// </summary>
        public List<CAProperties> GetCompletePost(string messageId)
        {
            List<CAProperties> yammerPost = new List<CAProperties>();
            List<Message> Messages = new List<Message>();
            References references = new References();
            try
            {
                s_logger.Info("In GetCompletePost method of Yammer.");
                // The current user is needed only to work out IsLiked. An empty response gives a
                // blank YammerUser.
                string jsonresult = MakeGetRequest(PluginConfigManager.yammerUrl + "/api/v1/users/current.json", PluginConfigManager.accessToken);
                YammerUser user = jsonresult != string.Empty ? SerializedJson<YammerUser>.GetInstanceFromJson(jsonresult) : new YammerUser();
                string result = string.Empty;
                string threadUrl = PluginConfigManager.yammerUrl + "/api/v1/messages/in_thread/" + messageId + ".json";
                string yammerBaseUrl = threadUrl;
                result = MakeGetRequest(yammerBaseUrl, authHeader: PluginConfigManager.accessToken);
                // The same JSON is read three times: as RootObject for the messages, as References
                // for the referenced users, and again as RootObject for meta.
                RootObject myDeserializedClass = JsonConvert.DeserializeObject<RootObject>(result);

                var messages = myDeserializedClass.messages;
                var reference = JsonConvert.DeserializeObject<References>(result);
                var roots = JsonConvert.DeserializeObject<RootObject>(result);
                var meta = roots.meta;

                if (messages != null)
                {
                    Messages.AddRange(messages);
                    references.references.AddRange(reference.references);
                    // Each extra page asks for messages older than the last one collected. If the
                    // last collected id is 48, the next request ends in ?older_than=48. Paging
                    // stops when meta is missing or older_available is false.
                    while (meta != null && meta.older_available)
                    {
                        result = string.Empty;
                        yammerBaseUrl = threadUrl + "?older_than=" + Messages.Last().id;
                        result = MakeGetRequest(yammerBaseUrl, authHeader: PluginConfigManager.accessToken);
                        // An empty response gives null here, and the meta read and the AddRange
                        // calls below then throw, ending the method through the catch.
                        var myDeserializedClass2 = result != string.Empty ? JsonConvert.DeserializeObject<RootObject>(result) : null;
                        messages = myDeserializedClass2 != null ? myDeserializedClass2.messages : null;
                        reference = result != string.Empty ? JsonConvert.DeserializeObject<References>(result) : null;
                        roots = JsonConvert.DeserializeObject<RootObject>(result);
                        meta = roots.meta;

                        Messages.AddRange(messages);
                        references.references.AddRange(reference.references);
                    }
                }

                if (Messages != null)
                {
                    foreach (var yammerMessage in Messages)
                    {
                        CAProperties yammerData = new CAProperties();
                        yammerData.NotifiedUsers = new List<string>();
                        // Sender details are looked up by id in the collected references. A sender
                        // missing from them gives null, and reading full_name then throws and ends
                        // the mapping.
                        var yammerReference = (references != null) ? references.references.Where(i => i.id.Equals(yammerMessage.sender_id)).FirstOrDefault() : new Reference();
                        yammerData.Author = yammerReference.full_name;
                        yammerData.MugshotUrl = yammerReference.mugshot_url;
                        yammerData.LikedBy = yammerMessage.liked_by.count;
                        // IsLiked is true when the current user's id appears among the liked_by
                        // names.
                        yammerData.IsLiked = yammerMessage.liked_by.names.Where(i => i.user_id.Equals(user.userId)).FirstOrDefault() != null ? true : false;
                        yammerData.RepliedToID = yammerMessage.replied_to_id;
                        yammerData.SenderID = yammerMessage.sender_id;
                        yammerData.GroupName = string.Empty;
                        // Replaces the empty list created a few lines above with the message's own
                        // id list.
                        yammerData.NotifiedUsers = yammerMessage.notified_user_ids;
                        yammerData.Description = yammerMessage.body.plain;
                        yammerData.Created = yammerMessage.created_at;
                        yammerData.Url = yammerMessage.web_url;
                        yammerData.MessageID = yammerMessage.id;
                        yammerData.ThreadId = yammerMessage.thread_id;
                        yammerPost.Add(yammerData);
                    }
                }
            }
            catch (Exception ex)
            {
                s_logger.Error("Failed in GetCompletePost of Plugin", ex);
            }
            return yammerPost;
        }

        /// <summary>
        /// POSTs to liked_by/current for messageId with an empty JSON object as the body. Returns
        /// the status name, such as OK or Created, or an empty string when the request fails.
        /// </summary>
        public string LikeYammerPost(string messageId)
        {
            string returnResult = string.Empty;
            try
            {
                string yammerBaseUrl = PluginConfigManager.yammerUrl + "/api/v1/messages/liked_by/current.json?message_id=" + messageId;
                returnResult = MakePostRequest("POST", yammerBaseUrl, yammerAction: "like", body: "", messageId: messageId, authHeader: PluginConfigManager.accessToken);
            }
            catch (Exception ex)
            {
                s_logger.Error("Failed in LikeYammerPost method of Plugin", ex);
            }
            return returnResult;
        }

        /// <summary>
        /// Sends DELETE to the same URL that the like uses. MakePostRequest still writes an empty
        /// JSON object as the body.
        /// </summary>
        public string UnlikeYammerPost(string messageId)
        {
            string returnResult = string.Empty;
            try
            {
                string yammerBaseUrl = PluginConfigManager.yammerUrl + "/api/v1/messages/liked_by/current.json?message_id=" + messageId;
                returnResult = MakePostRequest("DELETE", yammerBaseUrl, yammerAction: "unlike", body: "", messageId: messageId, authHeader: PluginConfigManager.accessToken);
            }
            catch (Exception ex)
            {
                s_logger.Error("Failed in UnlikeYammerPost method of Plugin", ex);
            }
            return returnResult;
        }

        /// <summary>
        /// POSTs to messages.json. MakePostRequest builds a body with the text and replied_to_id
        /// only for the reply action.
        /// </summary>
        public string ReplyYammerPost(string messageId, string body)
        {
            string returnResult = string.Empty;
            try
            {
                string yammerBaseUrl = PluginConfigManager.yammerUrl + "/api/v1/messages.json";
                returnResult = MakePostRequest("POST", yammerBaseUrl, yammerAction: "reply", body: body, messageId: messageId, authHeader: PluginConfigManager.accessToken);
            }
            catch (Exception ex)
            {
                s_logger.Error("Failed in ReplyYammerPost method of Plugin", ex);
            }
            return returnResult;
        }

        /// <summary>
        /// Reads up to 40 threaded messages from the group in PluginConfigManager.groupId. The
        /// group name is fetched once, and each author and notified user costs a separate user
        /// lookup. Returns an empty list when no access token is set or when any step fails.
        /// </summary>
        public List<CAProperties> getYammerData()
        {
            List<CAProperties> yammerPosts = new List<CAProperties>();

            try
            {
                string yammerBaseUrl = PluginConfigManager.yammerUrl + "/api/v1/messages/in_group/";
                string jsonResult = string.Empty;
                bool yammerValid = true;
                if (!string.IsNullOrEmpty(PluginConfigManager.accessToken))
                {
                    if (yammerValid == true)
                    {
                        // groupId is whatever GetYammerGroupProductMapping last set. When it is
                        // empty, the URL has no group id in it.
                        yammerBaseUrl = yammerBaseUrl + PluginConfigManager.groupId;
                        jsonResult = MakeGetRequest(yammerBaseUrl + ".json?threaded=true&limit=40", authHeader: PluginConfigManager.accessToken);
                        // A failed request returns an empty string, which deserializes to null.
                        // Reading messages then throws, and the catch returns an empty list.
                        RootObject myDeserializedClass = JsonConvert.DeserializeObject<RootObject>(jsonResult);
                        List<Message> Messages = myDeserializedClass.messages;

                        if (Messages != null)
                        {
                            string groupName = GetYammerGroupNameById(PluginConfigManager.groupId);

                            foreach (var myMessages in Messages)
                            {
                                CAProperties yammerData = new CAProperties();
                                yammerData.NotifiedUsers = new List<string>();
                                string authorName = getAuthorById(myMessages.sender_id.ToString());
                                yammerData.Title = authorName;

                                // With author A and notified users B, C and D, the title becomes A
                                // => B and 2 more. With only B it is A => B.
                                if (myMessages.notified_user_ids.Count() > 0)
                                {
                                    foreach (var notifiedId in myMessages.notified_user_ids)
                                    {
                                        yammerData.NotifiedUsers.Add(getAuthorById(notifiedId.ToString()));
                                    }
                                    if (yammerData.NotifiedUsers.Count() == 1)
                                        yammerData.Title = yammerData.Title + " => " + yammerData.NotifiedUsers[0];
                                    else
                                        yammerData.Title = yammerData.Title + " => " + yammerData.NotifiedUsers[0] + " and " + (yammerData.NotifiedUsers.Count() - 1).ToString() + " more";
                                }
                                yammerData.GroupName = groupName;
                                yammerData.Description = myMessages.body.plain;
                                // The author's name goes into Title, so Author stays empty here,
                                // unlike in the search results.
                                yammerData.Author = string.Empty;
                                yammerData.Created = myMessages.created_at;
                                yammerData.Url = myMessages.web_url;
                                yammerData.MessageID = myMessages.id.ToString();
                                yammerPosts.Add(yammerData);
                            }
                        }
                    }
                }
                else
                {
                    s_logger.Info("Yammer Access token is empty or null");
                }
            }
            catch (Exception ex)
            {
                s_logger.Error("Failed in getYammerData of Plugin", ex);
            }
            return yammerPosts;

        }

        /// <summary>
        /// Looks up a Yammer user by id and returns full_name. Returns an empty string when the
        /// request fails or the JSON cannot be read, and that failure is logged.
        /// </summary>
        private string getAuthorById(string senderId)
        {
            string userName = string.Empty;
            try
            {
                string result = string.Empty;
                string yammerUserUrl = PluginConfigManager.yammerUrl + "/api/v1/users/" + senderId + ".json";
                result = MakeGetRequest(yammerUserUrl, authHeader: PluginConfigManager.accessToken);
                var jsonObject = Newtonsoft.Json.Linq.JObject.Parse(result);

                userName = jsonObject["full_name"].ToString();
            }
            catch (Exception ex)
            {
                s_logger.Error("Failed in getAuthorById", ex);
            }
            return userName;
        }

        /// <summary>
        /// Runs a Yammer search for keyword and maps each message as getYammerData does. It also
        /// sets Author and looks up each message's group name. Returns an empty list when no token
        /// is set.
        /// </summary>
        public List<CAProperties> getYammerSearchResults(string keyword)
        {
            List<CAProperties> yammerPosts = new List<CAProperties>();
            try
            {

                string yammerBaseUrl = PluginConfigManager.yammerUrl + "/api/v1/search.json?search=";
                yammerBaseUrl = yammerBaseUrl + keyword;

                string jsonResult = string.Empty;
                // Caches group names by id, so each group is fetched at most once per call.
                Dictionary<string, string> group_Name = new Dictionary<string, string>();

                if (!string.IsNullOrEmpty(PluginConfigManager.accessToken))
                {
                    jsonResult = MakeGetRequest(yammerBaseUrl, authHeader: PluginConfigManager.accessToken);
                    if (jsonResult != string.Empty)
                    {
                        var jsonObject = Newtonsoft.Json.Linq.JObject.Parse(jsonResult);
                        // The search response nests the message list inside a messages object.
                        // That object is turned back into text and read as a RootObject, which has
                        // its own messages array.
                        var messageString = jsonObject["messages"].ToString();
                        RootObject myDeserializedClass = JsonConvert.DeserializeObject<RootObject>(messageString);
                        List<Message> Messages = myDeserializedClass.messages;

                        foreach (var yammerMessage in Messages)
                        {
                            string authorName = getAuthorById(yammerMessage.sender_id);

                            CAProperties yammerData = new CAProperties();
                            yammerData.NotifiedUsers = new List<string>();

                            yammerData.Title = authorName;

                            if (yammerMessage.notified_user_ids.Count() > 0)
                            {
                                foreach (var notifiedId in yammerMessage.notified_user_ids)
                                {
                                    yammerData.NotifiedUsers.Add(getAuthorById(notifiedId.ToString()));
                                }

                                if (yammerData.NotifiedUsers.Count() == 1)
                                    yammerData.Title = yammerData.Title + " => " + yammerData.NotifiedUsers[0];
                                else
                                    yammerData.Title = yammerData.Title + " => " + yammerData.NotifiedUsers[0] + " and " + (yammerData.NotifiedUsers.Count() - 1).ToString() + " more";
                            }
                            if (group_Name.ContainsKey(yammerMessage.group_id))
                                yammerData.GroupName = group_Name[yammerMessage.group_id];
                            else
                            {
                                yammerData.GroupName = GetYammerGroupNameById(yammerMessage.group_id);
                                group_Name.Add(yammerMessage.group_id, yammerData.GroupName);
                            }
                            yammerData.Description = yammerMessage.body.plain;
                            yammerData.Author = authorName;
                            yammerData.Created = yammerMessage.created_at;
                            yammerData.Url = yammerMessage.web_url;
                            yammerData.MessageID = yammerMessage.id;
                            yammerPosts.Add(yammerData);
                        }
                    }
                }
                else
                {
                    s_logger.Info("In Yammer Search of PLugin: Access Token is empty");
                }
            }
            catch (Exception ex)
            {
                s_logger.Error("Failed in Yammer Search of Yammer in PLugin", ex);
            }
            return yammerPosts;
        }

        /// <summary>
        /// Returns a group's full_name, or an empty string when the request fails, the response is
        /// empty, or the JSON cannot be read.
        /// </summary>
        private static string GetYammerGroupNameById(string groupId)
        {
            string returnGroupName = string.Empty;
            try
            {
                string yammerGroupUrl = PluginConfigManager.yammerUrl + "/api/v1/groups/" + groupId + ".json";
                string result = MakeGetRequest(yammerGroupUrl, authHeader: PluginConfigManager.accessToken);
                if (!string.IsNullOrEmpty(result))
                {
                    var jsonObject = Newtonsoft.Json.Linq.JObject.Parse(result);
                    returnGroupName = jsonObject["full_name"].ToString();
                }
            }
            catch (Exception ex)
            {
                s_logger.Error("Failed in GetYammerGroupNameById", ex);
            }
            return returnGroupName;
        }

        /// <summary>
        /// Sends a GET, optionally with the shared cookie container and a bearer token, and returns
        /// the whole body as text. Any failure is logged and gives an empty string, including
        /// non-success statuses, which GetResponse raises as WebException. Callers therefore test
        /// for an empty result instead of catching.
        /// </summary>
        private static string MakeGetRequest(string Url, string authHeader = null, bool AddCookies = false)
        {
            string responsedata = string.Empty;
            try
            {
                var req = System.Net.WebRequest.CreateHttp(Url);
                req.Method = "GET";
                if (AddCookies)
                {
                    req.CookieContainer = m_cookieContainer;
                }
                if (!string.IsNullOrEmpty(authHeader))
                    req.Headers.Add("Authorization", "Bearer " + authHeader);
                var resp = (HttpWebResponse)req.GetResponse();
                var stream = resp.GetResponseStream();
                var sr = new StreamReader(stream);
                responsedata = sr.ReadToEnd();
                resp.Close();
                sr.Close();
            }
            catch (Exception ex)
            {
                s_logger.Error("Error in MakeGetRequest: " + ex.Message, ex);
            }
            return responsedata;
        }
        /// <summary>
        /// Sends a request with the given method and a JSON body, and returns only the name of the
        /// status code, never the response body. The body is an empty JSON object for every action
        /// except reply. Failures are logged and give an empty string.
        /// </summary>
        private static string MakePostRequest(string method, string Url, string yammerAction, string body, string messageId, string authHeader = null, bool AddCookies = false)
        {
            string responsedata = string.Empty;
            try
            {
                var req = System.Net.WebRequest.CreateHttp(Url);
                req.Method = method;
                if (AddCookies)
                {
                    req.CookieContainer = m_cookieContainer;
                }
                if (!string.IsNullOrEmpty(authHeader))
                    req.Headers.Add("Authorization", "Bearer " + authHeader);
                // Asks for compressed responses. The response body is never read here, so how it
                // is encoded does not matter.
                req.Headers.Add("accept-encoding", "gzip, deflate");
                req.ContentType = "application/json";
                string yammerContent = "{}";
                if (yammerAction.ToLower().Equals("reply"))
                {
                    // JsonConvert.ToString quotes and escapes the reply text, so He said "hi"
                    // becomes "He said \"hi\"" and stays valid JSON. messageId is inserted without
                    // quotes, so it must be numeric text for the body to be valid JSON.
                    yammerContent = @"{
                                     ""body"": " + JsonConvert.ToString(body ?? string.Empty) + @",
                                     ""replied_to_id"": " + messageId + @",
                                     ""direct_to_user_ids"": []
                                 }";
                }
                var requestContent = System.Text.Encoding.UTF8.GetBytes(yammerContent);
                // ContentLength is the UTF-8 byte count, not the character count, so a reply
                // containing é counts two bytes for that letter.
                req.ContentLength = requestContent.LongLength;

                using (var reqStream = req.GetRequestStream())
                {
                    reqStream.Write(requestContent, 0, requestContent.Length);
                    reqStream.Close();
                }

                var resp = (HttpWebResponse)req.GetResponse();
                responsedata = resp.StatusCode.ToString();
                resp.Close();
            }
            catch (Exception ex)
            {
                s_logger.Error("Error in MakePostRequest: YammerAction" + yammerAction + " " + ex.Message, ex);
            }
            return responsedata;
        }

        /// <summary>
        /// Returns the shared token, or an empty string when it is null or empty.
        /// </summary>
        public string GetYammerAccessToken()
        {
            if (!string.IsNullOrEmpty(PluginConfigManager.accessToken))
                return PluginConfigManager.accessToken;
            else
                return string.Empty;
        }

        /// <summary>
        /// Takes the value of the first pair whose key is AccessToken. KeyValuePair is a struct, so
        /// when no key matches, FirstOrDefault returns a default pair and the token becomes null
        /// without any error.
        /// </summary>
        public void SetYammerAccessToken(List<KeyValuePair<string, string>> pluginConfigurations)
        {
            try
            {
                PluginConfigManager.accessToken = pluginConfigurations.Where(item => item.Key == "AccessToken").FirstOrDefault().Value;
            }
            catch (Exception ex)
            {
                s_logger.Error("Failed in SetYammerAccessToken ", ex);
            }
        }

        /// <summary>
        /// Reports only whether a token string is present, not whether Yammer still accepts it.
        /// </summary>
        public bool IsYammerAccessTokenPresent()
        {
            if (string.IsNullOrEmpty(PluginConfigManager.accessToken))
                return false;
            else
                return true;
        }

        /// <summary>
        /// Read from static configuration, so it reflects the most recent Initialize call on any
        /// instance.
        /// </summary>
        public string Name { get { return PluginConfigManager.pluginOrgName; } }

    }
}
