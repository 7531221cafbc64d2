using System;
using System.Collections.Generic;
using System.Linq;

namespace SharePointPlugin
{
    /// <summary>
    /// The plug-in's settings: the site and Yammer addresses, the list names and the internal
    /// names of the SharePoint fields it reads. initConfigData takes them from the key/value pairs
    /// the host passes, each field under its own name with the first letter capitalised (as
    /// "AccessToken" for accessToken); a key that is not given leaves its field as it was.
    /// </summary>
    internal static class PluginConfigManager
    {
        public static string pluginOrgName;
        public static string orgData;
        public static string orgSocialChannelName;
        public static string siteUrl;
        public static string domainUrl;
        public static string libraryType;
        public static string sharePointListName;
        public static string bentley_Product;
        public static string assetLibrary;
        public static string fieldProductId;
        public static string title;
        public static string fileLeafRef;
        public static string uniqueId;
        public static string parentUniqueId;
        public static string relativeUrl;
        public static string fileDirectory;
        public static string fileType;
        public static string serverRedirectUrl;
        public static string sortOrder;
        public static string moduleDescription;
        public static string[] SharePointSupportedDoc = new string[0];
        public static string[] SharePointSupportedVideo = new string[0];
        // The Yammer address every call and the sign-in page go to.
        public static string yammerUrl = "https://www.yammer.com";
        public static string yammerClientID;
        public static string yammerRedirectUrl;
        public static string yammerFileID;
        public static string accessToken;
        // Set by GetYammerGroupProductMapping for the product last asked for.
        public static string groupId;

        public static void initConfigData(List<KeyValuePair<string, string>> pluginConfigurations)
        {
            Dictionary<string, string> config = pluginConfigurations.GroupBy(pair => pair.Key).ToDictionary(g => g.Key, g => g.Last().Value);
            string Read(string key, string current) => config.TryGetValue(key, out string value) ? value : current;
            // A list value is comma-separated, as "pdf,docx".
            string[] ReadList(string key, string[] current) => config.TryGetValue(key, out string value)
                ? (value ?? string.Empty).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(v => v.Trim()).ToArray()
                : current;

            pluginOrgName = Read("PluginOrgName", pluginOrgName);
            orgData = Read("OrgData", orgData);
            orgSocialChannelName = Read("OrgSocialChannelName", orgSocialChannelName);
            siteUrl = Read("SiteUrl", siteUrl);
            domainUrl = Read("DomainUrl", domainUrl);
            libraryType = Read("LibraryType", libraryType);
            sharePointListName = Read("SharePointListName", sharePointListName);
            bentley_Product = Read("Bentley_Product", bentley_Product);
            assetLibrary = Read("AssetLibrary", assetLibrary);
            fieldProductId = Read("FieldProductId", fieldProductId);
            title = Read("Title", title);
            fileLeafRef = Read("FileLeafRef", fileLeafRef);
            uniqueId = Read("UniqueId", uniqueId);
            parentUniqueId = Read("ParentUniqueId", parentUniqueId);
            relativeUrl = Read("RelativeUrl", relativeUrl);
            fileDirectory = Read("FileDirectory", fileDirectory);
            fileType = Read("FileType", fileType);
            serverRedirectUrl = Read("ServerRedirectUrl", serverRedirectUrl);
            sortOrder = Read("SortOrder", sortOrder);
            moduleDescription = Read("ModuleDescription", moduleDescription);
            SharePointSupportedDoc = ReadList("SharePointSupportedDoc", SharePointSupportedDoc);
            SharePointSupportedVideo = ReadList("SharePointSupportedVideo", SharePointSupportedVideo);
            yammerUrl = Read("YammerUrl", yammerUrl);
            yammerClientID = Read("YammerClientID", yammerClientID);
            yammerRedirectUrl = Read("YammerRedirectUrl", yammerRedirectUrl);
            yammerFileID = Read("YammerFileID", yammerFileID);
            accessToken = Read("AccessToken", accessToken);
        }
    }
}
