using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.SharePoint.Client;
using PluginContract;

namespace SharePointPlugin
{
    public partial class Plugin
    {
        /// <summary>
        /// The folders at the root of a document library, in ID order. When the generation and
        /// release give a SharePoint release label, only the folder titled with it is kept.
        /// </summary>
        private List<CAProperties> GetDocumentLibraryRootFoldersList(string libraryName, string generation, string releaseLabel)
        {
            s_logger.Info("In GetDocumentLibraryRootFoldersList method of Plugin");
            string label = getSharePointReleaseLabel(generation, releaseLabel);
            return GetFolderList(libraryName, null).Where(f => label == string.Empty || f.Title == label).ToList();
        }

        /// <summary>
        /// The folders at the root of an asset library in sort order, kept to the release label as
        /// for a document library.
        /// </summary>
        private List<CAProperties> GetAssetLibraryRootFoldersList(string libraryName, string generation, string releaseLabel)
        {
            s_logger.Info("In GetAssetLibraryRootFoldersList method of Plugin");
            string label = getSharePointReleaseLabel(generation, releaseLabel);
            return GetAssetLibraryRootFoldersList(libraryName).Where(f => label == string.Empty || f.Title == label).ToList();
        }

        /// <summary>All folders at the root of an asset library, in sort order.</summary>
        private List<CAProperties> GetAssetLibraryRootFoldersList(string libraryName)
        {
            return GetFolderList(libraryName, null, sorted: true);
        }

        /// <summary>The folders (modules) directly in a folder of a document library, in ID order.</summary>
        private List<CAProperties> GetDocumentLibraryModulesList(string libraryName, string serverRelativeUrl, string rootFolderId)
        {
            s_logger.Info("In GetDocumentLibraryModulesList method of Plugin, Root Folder Id: " + rootFolderId);
            return GetFolderList(libraryName, serverRelativeUrl);
        }

        /// <summary>The folders (modules) directly in a folder of an asset library, in sort order.</summary>
        private List<CAProperties> GetAssetLibraryModulesList(string libraryName, string serverRelativeUrl, string rootFolderId)
        {
            s_logger.Info("In GetAssetLibraryModulesList method of Plugin, Root Folder Id: " + rootFolderId);
            return GetFolderList(libraryName, serverRelativeUrl, sorted: true);
        }

        /// <summary>
        /// The folders one level under serverRelativeUrl (null: the library root), each with its
        /// title (else its file name), server-relative URL, unique id and description. With sorted,
        /// they follow the sort order field, a missing one counting as 999. A failure is logged and
        /// the folders read so far are returned.
        /// </summary>
        private List<CAProperties> GetFolderList(string libraryName, string serverRelativeUrl, bool sorted = false)
        {
            List<Tuple<float, CAProperties>> folders = new List<Tuple<float, CAProperties>>();
            try
            {
                CamlQuery query = new CamlQuery();
                // FSObjType 1 selects folders only, one level under the folder.
                query.ViewXml = @"<View><Query><Where><Eq><FieldRef Name='FSObjType'/><Value Type='Integer'>1</Value></Eq></Where></Query></View>";
                query.FolderServerRelativeUrl = serverRelativeUrl;
                List list = Context.Web.Lists.GetByTitle(libraryName);
                ListItemCollection items = list.GetItems(query);
                Context.Load(items);
                Context.ExecuteQuery();

                foreach (ListItem item in items)
                {
                    CAProperties folder = new CAProperties();
                    folder.Title = item[PluginConfigManager.title] != null ? item[PluginConfigManager.title].ToString() : item[PluginConfigManager.fileLeafRef].ToString();
                    folder.Url = item[PluginConfigManager.relativeUrl]?.ToString();
                    folder.UniqueId = item[PluginConfigManager.uniqueId]?.ToString();
                    folder.Description = item.FieldValues.ContainsKey(PluginConfigManager.moduleDescription) ? item[PluginConfigManager.moduleDescription]?.ToString() : null;
                    string order = item.FieldValues.ContainsKey(PluginConfigManager.sortOrder) ? item[PluginConfigManager.sortOrder]?.ToString() : null;
                    s_logger.Info("Folder: " + folder.Title + " Url: " + folder.Url);
                    folders.Add(Tuple.Create(float.Parse(string.IsNullOrEmpty(order) ? "999" : order), folder));
                }
            }
            catch (Exception ex)
            {
                s_logger.Error("Failed to get folders of library " + libraryName, ex);
            }
            // OrderBy keeps ID order among equal sort orders.
            return (sorted ? folders.OrderBy(f => f.Item1) : (IEnumerable<Tuple<float, CAProperties>>)folders).Select(f => f.Item2).ToList();
        }
    }
}
