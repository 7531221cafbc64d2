// Stand-in for the host program's plug-in contract (PluginContract): the interface a content
// plug-in implements, with the members part 047 implements for the host to call.
using System.Collections.Generic;

namespace PluginContract
{
    /// <summary>
    /// Declares the members the host calls on a plug-in. It carries no code, so it fixes only their
    /// names, argument lists and result types, with Login and GetRootFolderList each overloaded.
    /// </summary>
    public interface IPluginCA
    {
        string Name { get; }
        string PluginCookie { get; set; }
        string OrgData { get; set; }
        string OrgSocialChannel { get; set; }
        string YammerGroupName { get; set; }
        string DomainUrl { get; }

        void Initialize(List<KeyValuePair<string, string>> pluginConfigurations);
        bool SetCookieContainer();
        bool TestPluginCookie();
        bool Login();
        void Login(string username, string password);
        bool DownloadSharePointIcon(string iconPath);

        List<ProductLibraryMapping> GetAllProductLibraryMapping();
        List<CAProperties> GetRootFolderList(string libraryName, string generation, string releaseLabel);
        List<CAProperties> GetRootFolderList(string libraryName);
        List<CAProperties> GetModulesList(string libraryName, string serverRelativeUrl, string rootFolderId);
        List<TreeItem> createDLTreeViewAsync(string serverRelativeUrl, string libraryName, string rootFolderId);
        List<TreeItem> createALTreeViewAsync(string serverRelativeUrl, string libraryName, string rootFolderId);
        List<string> getProductFolder(string productId);

        void LoginForYammer();
        List<YammerGroupProductMapping> GetYammerGroupProductMapping(string productID);
        List<CAProperties> getYammerData();
        List<CAProperties> getYammerSearchResults(string keyword);
        List<CAProperties> GetCompletePost(string messageId);
        string LikeYammerPost(string messageId);
        string UnlikeYammerPost(string messageId);
        string ReplyYammerPost(string messageId, string body);
        string GetYammerAccessToken();
        void SetYammerAccessToken(List<KeyValuePair<string, string>> pluginConfigurations);
        bool IsYammerAccessTokenPresent();
    }
}
