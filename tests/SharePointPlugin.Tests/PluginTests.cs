/*
 * Tests the SharePoint plug-in through its IPluginCA interface against a site built by each test
 * and, in the Yammer tests, a YammerServer made for that test. Start hands a full key/value
 * configuration to Initialize. Each test arranges lists, folders, files and accounts before
 * starting the plug-in. Some calls depend on an earlier one: DownloadSharePointIcon uses the rows
 * loaded by GetAllProductLibraryMapping, and getYammerData uses the group picked by the last
 * GetYammerGroupProductMapping call.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.SharePoint.Client;
using PluginContract;
using SharePointPlugin;
using Xunit;
using Yammer;

namespace SharePointPlugin.Tests
{
    /// <summary>
    /// The plug-in as the host drives it (through IPluginCA) against an in-memory site. The
    /// plug-in keeps its settings and last mapping list in static fields, so each test sets the
    /// whole configuration and builds its own site.
    /// </summary>
    public class PluginTests
    {
        private const string SiteUrl = "https://contoso.sharepoint.com/sites/ca";
        private const string DomainUrl = "https://contoso.sharepoint.com";
        /// <summary>
        /// xUnit creates a new instance of the class for every test, so each test gets its own site
        /// object.
        /// </summary>
        private readonly InMemorySite m_site = InMemorySite.Create(SiteUrl);

        /// <summary>
        /// Builds the configuration the plug-in reads: the site and domain URLs, the library type,
        /// and the names of the mapping list and of each field it queries. The extra entries are
        /// appended after the defaults, not merged, so StartWithYammer's AccessToken follows the
        /// empty default one in the list.
        /// </summary>
        private static IPluginCA Start(string libraryType = "DocumentLibrary", params KeyValuePair<string, string>[] extra)
        {
            // The quotes around FieldProductId are part of the value. The two comma lists are the
            // extensions counted as documents and as videos; the asset tree test relies on xyz
            // being in neither.
            var config = new Dictionary<string, string>
            {
                ["SiteUrl"] = SiteUrl, ["DomainUrl"] = DomainUrl, ["LibraryType"] = libraryType,
                ["SharePointListName"] = "ProductMapping", ["Bentley_Product"] = "Product", ["AssetLibrary"] = "Library",
                ["FieldProductId"] = "'ProductId'", ["Title"] = "Title", ["FileLeafRef"] = "FileLeafRef",
                ["UniqueId"] = "UniqueId", ["ParentUniqueId"] = "ParentUniqueId", ["RelativeUrl"] = "FileRef",
                ["FileDirectory"] = "FileDirRef", ["FileType"] = "File_x0020_Type", ["ServerRedirectUrl"] = "ServerRedirectedEmbedUrl",
                ["SortOrder"] = "SortOrder", ["ModuleDescription"] = "Description",
                ["SharePointSupportedDoc"] = "pdf,docx", ["SharePointSupportedVideo"] = "mp4,wmv", ["AccessToken"] = "",
            };
            IPluginCA plugin = new Plugin();
            plugin.Initialize(config.Concat(extra).ToList());
            return plugin;
        }

        /// <summary>
        /// Turns alternating name and value arguments into a field dictionary, e.g.
        /// Fields("SortOrder", "2") gives { SortOrder = "2" }. An odd count throws
        /// IndexOutOfRangeException at the last name, and a repeated name keeps its last value.
        /// </summary>
        private static Dictionary<string, object> Fields(params object[] pairs)
        {
            var fields = new Dictionary<string, object>();
            for (int i = 0; i < pairs.Length; i += 2)
                fields[(string)pairs[i]] = pairs[i + 1];
            return fields;
        }

        /// <summary>
        /// Adds the ProductMapping list named in the configuration, with two product rows in the
        /// "id_name" form and one row with no product, which the plug-in must skip when it reads
        /// mappings.
        /// </summary>
        private InMemoryList MappingList()
        {
            InMemoryList list = m_site.AddList("ProductMapping");
            list.AddItem(Fields("Product", "1001_Structural", "Library", "StructuralLib"));
            list.AddItem(Fields("Product", "1002_Connection_Designer", "Library", "ConnLib"));
            list.AddItem(Fields("Product", null, "Library", "icon"));
            return list;
        }

        [Fact]
        public void GetAllProductLibraryMapping_ReadsEachProductRow()
        {
            MappingList();
            List<ProductLibraryMapping> mappings = Start().GetAllProductLibraryMapping();

            // Rows are "id_name"; a name holding '_' keeps its first part; the row without a
            // product is skipped.
            Assert.Equal(new[] { "1001|Structural|StructuralLib|DocumentLibrary", "1002|Connection|ConnLib|DocumentLibrary" },
                mappings.Select(m => m.ProductID + "|" + m.ProductName + "|" + m.LibraryName + "|" + m.LibraryType));
        }

        [Fact]
        public void GetAllProductLibraryMapping_MissingList_GivesEmpty()
        {
            // No ProductMapping list is added here, so the plug-in has to cope with the list being
            // absent and return an empty result.
            Assert.Empty(Start().GetAllProductLibraryMapping());
        }

        [Fact]
        public void DownloadSharePointIcon_WritesTheIconRowsAttachment()
        {
            InMemoryList list = MappingList();
            // This row qualifies by carrying an attachment; the lower-case icon row added by
            // MappingList has none.
            list.AddItem(Fields("Product", null, "Library", "Icon")).AddAttachment("icon.png", new byte[] { 1, 2, 3 });
            IPluginCA plugin = Start();
            plugin.GetAllProductLibraryMapping();
            // GetTempFileName creates an empty file that the download has to overwrite; the
            // finally block deletes it even when an assertion fails.
            string path = Path.GetTempFileName();
            try
            {
                Assert.True(plugin.DownloadSharePointIcon(path));
                Assert.Equal(new byte[] { 1, 2, 3 }, System.IO.File.ReadAllBytes(path));
            }
            finally
            {
                System.IO.File.Delete(path);
            }
        }

        [Fact]
        public void DownloadSharePointIcon_NoIconRow_GivesFalse()
        {
            // The "icon" row has no attachment, so no row qualifies.
            MappingList();
            IPluginCA plugin = Start();
            plugin.GetAllProductLibraryMapping();
            Assert.False(plugin.DownloadSharePointIcon(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".png")));
        }

        /// <summary>
        /// Builds the Docs list for the document-library tests: root folders added in the order
        /// Base, SS3, SS4, plus one root file. ss3 is handed back so tests can nest items under it
        /// and pass its FileRef and UniqueId. The Description field is there for the modules test
        /// to read.
        /// </summary>
        private InMemoryList ReleaseFolders(out InMemoryItem ss3)
        {
            InMemoryList docs = m_site.AddList("Docs");
            docs.AddField("Description");
            docs.AddFolder(null, "Base");
            ss3 = docs.AddFolder(null, "SS3");
            docs.AddFolder(null, "SS4");
            docs.AddFile(null, "readme.pdf", new byte[0]);
            return docs;
        }

        [Fact]
        public void GetRootFolderList_DocumentLibrary_KeepsTheReleaseFolder()
        {
            ReleaseFolders(out InMemoryItem ss3);
            IPluginCA plugin = Start();

            // V8i "SELECTseries 3" is labelled "SS3" on SharePoint; root files are not folders.
            CAProperties only = Assert.Single(plugin.GetRootFolderList("Docs", "V8i", "SELECTseries 3"));
            // The URL is server-relative: site path, list name, then folder name.
            Assert.Equal("SS3|/sites/ca/Docs/SS3|" + ss3.UniqueId, only.Title + "|" + only.Url + "|" + only.UniqueId);
            // An unknown generation gives no label: every root folder, in ID order.
            Assert.Equal(new[] { "Base", "SS3", "SS4" }, plugin.GetRootFolderList("Docs", "Other", "Update 2").Select(f => f.Title));
        }

        [Fact]
        public void GetRootFolderList_AssetLibrary_FollowsSortOrder()
        {
            // Folders are added in the order A, B, C with sort orders 2, none and 1.
            InMemoryList assets = m_site.AddList("Assets");
            assets.AddFolder(null, "A", Fields("SortOrder", "2"));
            assets.AddFolder(null, "B");
            assets.AddFolder(null, "C", Fields("SortOrder", "1"));

            // No sort order counts as 999.
            Assert.Equal(new[] { "C", "A", "B" }, Start("AssetLibrary").GetRootFolderList("Assets").Select(f => f.Title));
        }

        [Fact]
        public void UnknownLibraryType_GivesNoFolders()
        {
            ReleaseFolders(out InMemoryItem ss3);
            IPluginCA plugin = Start("Wiki");
            // Under an unknown library type both folder queries return null, not an empty list.
            Assert.Null(plugin.GetRootFolderList("Docs", "V8i", "Base"));
            Assert.Null(plugin.GetModulesList("Docs", "/sites/ca/Docs", ""));
        }

        [Fact]
        public void GetModulesList_GivesTheFoldersOneLevelDown()
        {
            InMemoryList docs = ReleaseFolders(out InMemoryItem ss3);
            // Only SS3's direct child folders are expected, in the order they were added: Deeper
            // is two levels down and notes.pdf is a file. Concrete has no Description, so it shows
            // as empty.
            InMemoryItem steel = docs.AddFolder(ss3, "Steel", Fields("Description", "Steel design"));
            docs.AddFolder(steel, "Deeper");
            docs.AddFile(ss3, "notes.pdf", new byte[0]);
            docs.AddFolder(ss3, "Concrete");

            List<CAProperties> modules = Start().GetModulesList("Docs", ss3.FileRef, ss3.UniqueId.ToString());
            Assert.Equal(new[] { "Steel|Steel design", "Concrete|" }, modules.Select(m => m.Title + "|" + m.Description));
        }

        [Fact]
        public void CreateTreeView_DocumentLibrary_BuildsTheTreeUnderTheRootFolder()
        {
            InMemoryList docs = ReleaseFolders(out InMemoryItem ss3);
            InMemoryItem steel = docs.AddFolder(ss3, "Steel");
            // The Title field replaces the file name as the tree item's title, as the guide
            // assertion shows; intro.docx has none and keeps its file name.
            docs.AddFile(steel, "guide.pdf", new byte[0], Fields("Title", "Guide"));
            docs.AddFile(ss3, "intro.docx", new byte[0]);

            List<TreeItem> tree = Start().createDLTreeViewAsync(ss3.FileRef, "Docs", ss3.UniqueId.ToString());

            // Files get the domain plus their server-relative URL, and their extension as type.
            Assert.Equal(new[] { "Steel|folder|", "intro.docx|docx|" + DomainUrl + "/sites/ca/Docs/SS3/intro.docx" },
                tree.Select(t => t.Title + "|" + t.Type + "|" + t.Url));
            // A folder holds its contents in children, and the folder item itself has an empty
            // URL.
            TreeItem guide = Assert.Single(tree[0].children);
            Assert.Equal("Guide|pdf|" + DomainUrl + "/sites/ca/Docs/SS3/Steel/guide.pdf", guide.Title + "|" + guide.Type + "|" + guide.Url);
        }

        [Fact]
        public void CreateTreeView_AssetLibrary_SortsAndPutsVideosInTheirFoldersPlace()
        {
            InMemoryList assets = m_site.AddList("Assets");
            assets.AddField("Description");
            InMemoryItem root = assets.AddFolder(null, "Course");
            InMemoryItem videos = assets.AddFolder(root, "Videos", Fields("SortOrder", "2"));
            assets.AddFile(videos, "demo.mp4", new byte[0], Fields("SortOrder", "3"));
            // When ServerRedirectedEmbedUrl is set, it is used as the URL in place of domain plus
            // file path.
            assets.AddFile(root, "manual.pdf", new byte[0], Fields("SortOrder", "1", "ServerRedirectedEmbedUrl", "https://view/manual"));
            // Preview Images is the folder the plug-in leaves out, whatever its sort order.
            assets.AddFolder(root, "Preview Images", Fields("SortOrder", "0"));
            // A .url file takes its URL from the vti_shortcuturl entry in MetaInfo and keeps its
            // file name as the title; with no SortOrder it sorts last.
            assets.AddFile(root, "link.url", new byte[0], Fields("MetaInfo", "vti_title:SR|Link\nvti_shortcuturl:SR|https://example.com/x"));
            assets.AddFile(root, "data.xyz", new byte[0], Fields("SortOrder", "4"));

            List<TreeItem> tree = Start("AssetLibrary").createALTreeViewAsync(root.FileRef, "Assets", root.UniqueId.ToString());

            // Sort orders 1, (Videos 2, replaced by its video 3), no order = 999; the skipped
            // folder and the unsupported type are left out.
            Assert.Equal(new[] { "manual.pdf|https://view/manual", "demo.mp4|" + DomainUrl + "/sites/ca/Assets/Course/Videos/demo.mp4", "link.url|https://example.com/x" },
                tree.Select(t => t.Title + "|" + t.Url));
            // The Videos folder is flattened into its video, so no item keeps any children.
            Assert.All(tree, t => Assert.Empty(t.children));
        }

        [Fact]
        public void GetProductFolder_GivesTheFoldersOfTheProduct()
        {
            InMemoryList documents = m_site.AddList("Documents");
            // ProductId is stored as a number, but getProductFolder is given the id as a string.
            documents.AddFolder(null, "Structural", Fields("ProductId", 1001));
            documents.AddFolder(null, "Connection", Fields("ProductId", 1002));

            Assert.Equal(new[] { "/sites/ca/Documents/Connection" }, Start().getProductFolder("1002"));
        }

        [Fact]
        public void TestPluginCookie_TrueWhileTheSiteServes_FalseWhenItWantsSignIn()
        {
            Assert.True(Start().TestPluginCookie());

            // No sign-in cookie has been set, so the site refuses the request.
            m_site.RequireSignIn = true;
            Assert.False(Start().TestPluginCookie());
        }

        [Fact]
        public void Login_WithNameAndPassword_SignsIn_AWrongPasswordIsRefused()
        {
            m_site.RequireSignIn = true;
            // The account exists only on this site. TestPluginCookie after each Login shows
            // whether that Login signed in.
            m_site.AddAccount("ada@contoso.com", "Girder-2024");
            IPluginCA plugin = Start();

            // A refused Login must not throw; it just leaves the plug-in unable to reach the site.
            plugin.Login("ada@contoso.com", "wrong");
            Assert.False(plugin.TestPluginCookie());
            plugin.Login("ada@contoso.com", "Girder-2024");
            Assert.True(plugin.TestPluginCookie());
        }

        /// <summary>
        /// Registers three users, the first holding the token the plug-in is then given, so what
        /// the plug-in posts is credited to user 1.
        /// </summary>
        private static IPluginCA StartWithYammer(YammerServer yammer, params KeyValuePair<string, string>[] extra)
        {
            yammer.AddUser(1, "Ada Lovelace", "ada-token");
            yammer.AddUser(2, "Grace Hopper");
            yammer.AddUser(3, "Alan Turing");
            return Start("DocumentLibrary", extra.Concat(new[] { new KeyValuePair<string, string>("YammerUrl", yammer.Url), new KeyValuePair<string, string>("AccessToken", "ada-token") }).ToArray());
        }

        [Fact]
        public void YammerReplyAndLike_AreReadBackInTheThread()
        {
            using (YammerServer yammer = new YammerServer())
            {
                IPluginCA plugin = StartWithYammer(yammer);
                // User 2 posts to group 501; this post becomes message 1 and starts thread 1.
                YammerMessage question = yammer.Post(2, 501, "Which bolt grade?");

                // The reply and the like both report "Created" on success.
                Assert.Equal("Created", plugin.ReplyYammerPost(question.Id.ToString(), "8.8, as the catalogue gives."));
                Assert.Equal("Created", plugin.LikeYammerPost(question.Id.ToString()));

                // Newest first: the reply (message 2, by the token's user, Ada), then the question,
                // liked once, by the signed-in user.
                Assert.Equal(new[] { "2|1|1|Ada Lovelace|8.8, as the catalogue gives.|0|False", "1||1|Grace Hopper|Which bolt grade?|1|True" },
                    plugin.GetCompletePost("1").Select(p => p.MessageID + "|" + p.RepliedToID + "|" + p.ThreadId + "|" + p.Author + "|" + p.Description + "|" + p.LikedBy + "|" + p.IsLiked));
            }
        }

        [Fact]
        public void YammerPosts_OfTheProductsGroup_NameTheNotifiedUsers()
        {
            using (YammerServer yammer = new YammerServer())
            {
                // YammerFileID names the server file that maps products to groups, one
                // "id_name,groupId" line per product.
                IPluginCA plugin = StartWithYammer(yammer, new KeyValuePair<string, string>("YammerFileID", "9001"));
                yammer.AddGroup(501, "Structural users");
                yammer.AddFile(9001, "1001_Structural,501\n1002_Connection,502");
                YammerMessage question = yammer.Post(2, 501, "Which bolt grade?", null, 1);
                // Message 2 is a reply in thread 1, so only the thread's first post is listed;
                // message 4 is in group 502 and is left out.
                yammer.Post(3, 0, "8.8.", question.Id);
                yammer.Post(3, 501, "Update 2 is out.", null, 2, 1);
                yammer.Post(2, 502, "Elsewhere.");

                // Every row of the file is returned, but only the requested product's group, 501,
                // is kept for getYammerData.
                Assert.Equal(new[] { "1001|501", "1002|502" }, plugin.GetYammerGroupProductMapping("1001").Select(m => m.ProductID + "|" + m.YammerGroupID));
                // Group 501 of product 1001, one post a thread, newest first; one notified user is
                // named, more give "and N more".
                Assert.Equal(new[] { "3|Alan Turing => Grace Hopper and 1 more|Structural users", "1|Grace Hopper => Ada Lovelace|Structural users" },
                    plugin.getYammerData().Select(p => p.MessageID + "|" + p.Title + "|" + p.GroupName));
            }
        }

        [Fact]
        public void YammerPosts_OfAProductWithoutAGroup_AreNotThoseOfThePreviousProductsGroup()
        {
            using (YammerServer yammer = new YammerServer())
            {
                IPluginCA plugin = StartWithYammer(yammer, new KeyValuePair<string, string>("YammerFileID", "9001"));
                yammer.AddGroup(501, "Structural users");
                yammer.AddFile(9001, "1001_Structural,501");
                yammer.Post(2, 501, "Which bolt grade?");

                plugin.GetYammerGroupProductMapping("1001");
                // Product 1003 has no row in the file, so the group picked for 1001 must be
                // dropped rather than kept.
                plugin.GetYammerGroupProductMapping("1003");
                Assert.Empty(plugin.getYammerData());
            }
        }

        [Fact]
        public void YammerAccessToken_ComesFromTheHostAndIsClearedWhenMissing()
        {
            IPluginCA plugin = Start();
            // The token is read from the AccessToken entry of the list; a list without that entry
            // clears the token to empty instead of keeping the old value.
            plugin.SetYammerAccessToken(new List<KeyValuePair<string, string>> { new KeyValuePair<string, string>("AccessToken", "tok") });
            Assert.True(plugin.IsYammerAccessTokenPresent());
            Assert.Equal("tok", plugin.GetYammerAccessToken());

            plugin.SetYammerAccessToken(new List<KeyValuePair<string, string>>());
            Assert.False(plugin.IsYammerAccessTokenPresent());
            Assert.Equal(string.Empty, plugin.GetYammerAccessToken());
        }
    }
}
