// Stand-in for the data types of the host program's plug-in contract (PluginContract) that part
// 047 fills and hands to the host: plain property bags, with only the members 047 uses.
using System.Collections.Generic;

namespace PluginContract
{
    /// <summary>One entry shown by the host: a folder, a module or a post.</summary>
    public class CAProperties
    {
        public string Title { get; set; }
        public string Description { get; set; }
        public string Url { get; set; }
        public string UniqueId { get; set; }
        public string Author { get; set; }
        public string Created { get; set; }
        public string GroupName { get; set; }
        public List<string> NotifiedUsers { get; set; }
        public string MessageID { get; set; }
        public string ThreadId { get; set; }
        public string RepliedToID { get; set; }
        public string SenderID { get; set; }
        public string MugshotUrl { get; set; }
        public int LikedBy { get; set; }
        public bool IsLiked { get; set; }
    }

    /// <summary>A node of the folder tree of a library; children start empty.</summary>
    public class TreeItem
    {
        public string Title { get; set; }
        public string Url { get; set; }
        public string Type { get; set; }
        public string UniqueId { get; set; }
        public string ParentUniqueId { get; set; }
        public string SortOrder { get; set; }
        public string Description { get; set; }
        public string ParentLink { get; set; }
        public string LibraryName { get; set; }
        public CAProperties data { get; set; } = new CAProperties();
        public List<TreeItem> children { get; set; } = new List<TreeItem>();
    }

    /// <summary>Which library holds the content of a product.</summary>
    public class ProductLibraryMapping
    {
        public string ProductID { get; set; }
        public string ProductName { get; set; }
        public string LibraryName { get; set; }
        public string LibraryType { get; set; }
    }

    /// <summary>Which Yammer group talks about a product.</summary>
    public class YammerGroupProductMapping
    {
        public string ProductID { get; set; }
        public string ProductName { get; set; }
        public string YammerGroupID { get; set; }
    }
}
