// Example of the host program's part for part 047 (SharePointPlugin); the host that loads the
// plug-in can't be had. It fills the SharePoint client stand-in's site and starts the Yammer
// stand-in with a little data, loads the plug-in from its assembly by type name (as the tests do:
// under Mono the plug-in's WPF sign-in window can't load), initializes it with settings pointing
// at both, signs in with a name and password and runs each job IPluginCA offers, printing what
// comes back. Usage: PluginHostExample.exe [user password]; a wrong password is refused.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Common.Logging;
using Common.Logging.Simple;
using Microsoft.SharePoint.Client;
using PluginContract;
using Yammer;

namespace PluginHostExample
{
    internal static class Program
    {
        private const string SiteUrl = "https://contoso.sharepoint.com/sites/learning";
        private const string User = "ada@contoso.com";
        private const string Password = "Girder-2024";

        private static int Main(string[] args)
        {
            // The plug-in's errors (a refused sign-in among them) are shown on the console.
            LogManager.Adapter = new ErrorsToConsole();
            FillSite();
            using (YammerServer yammer = new YammerServer())
            {
                yammer.AddUser(1, "Ada Lovelace", "ada-token");
                yammer.AddUser(2, "Grace Hopper");
                yammer.AddUser(3, "Alan Turing");
                yammer.AddGroup(501, "Structural users");
                yammer.AddGroup(502, "Connection designers");
                yammer.AddFile(9001, "1001_Structural,501\n1002_Connection,502");
                YammerMessage question = yammer.Post(2, 501, "How is a moment connection checked in Update 2?", null, 1);
                YammerMessage answer = yammer.Post(3, 0, "Open the Beams module and pick a moment end plate.", question.Id);
                yammer.Post(3, 501, "Update 2 is out: column base plates are new.", null, 2, 1);
                yammer.Post(2, 502, "Connection designers meet on Friday.");

                Assembly assembly = Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SharePointPlugin.dll"));
                IPluginCA plugin = (IPluginCA)Activator.CreateInstance(assembly.GetType("SharePointPlugin.Plugin", true));
                plugin.Initialize(Settings(yammer.Url));

                // The user and password come from the arguments only when at least two are given;
                // a single argument is ignored and the built-in account is used.
                string user = args.Length > 1 ? args[0] : User;
                plugin.Login(user, args.Length > 1 ? args[1] : Password);
                if (!plugin.TestPluginCookie())
                {
                    Console.WriteLine("Sign-in of " + user + " refused by the site.");
                    return 1;
                }
                Console.WriteLine("Signed in to " + SiteUrl + " as " + user + ".");

                Console.WriteLine("Product library mapping:");
                foreach (ProductLibraryMapping m in plugin.GetAllProductLibraryMapping())
                    Console.WriteLine("  " + m.ProductID + " " + m.ProductName + " -> " + m.LibraryName + " (" + m.LibraryType + ")");
                Console.WriteLine("Root folders of StructuralDocs for CONNECT Edition Update 2:");
                List<CAProperties> roots = plugin.GetRootFolderList("StructuralDocs", "CONNECT Edition", "Update 2");
                roots.ForEach(f => Console.WriteLine("  " + f.Title + "  " + f.Url));
                // First throws if the plug-in returns no root folder, so the run then ends with an
                // exception.
                CAProperties root = roots.First();
                Console.WriteLine("Modules of " + root.Title + ":");
                foreach (CAProperties f in plugin.GetModulesList("StructuralDocs", root.Url, root.UniqueId))
                    Console.WriteLine("  " + f.Title + ": " + f.Description);
                Console.WriteLine("Folder tree of " + root.Title + ":");
                PrintTree(plugin.createDLTreeViewAsync(root.Url, "StructuralDocs", root.UniqueId), "  ");

                Console.WriteLine("Yammer group mapping (product 1001):");
                foreach (YammerGroupProductMapping m in plugin.GetYammerGroupProductMapping("1001"))
                    Console.WriteLine("  " + m.ProductID + " " + m.ProductName + " -> group " + m.YammerGroupID);
                Console.WriteLine("Posts of the product's group:");
                foreach (CAProperties p in plugin.getYammerData())
                    Console.WriteLine("  #" + p.MessageID + " [" + p.GroupName + "] " + p.Title + ": " + p.Description);
                string thread = question.Id.ToString(), reply = answer.Id.ToString();
                PrintThread(plugin, thread);
                Console.WriteLine("Like #" + reply + ": " + plugin.LikeYammerPost(reply));
                PrintThread(plugin, thread);
                Console.WriteLine("Unlike #" + reply + ": " + plugin.UnlikeYammerPost(reply));
                PrintThread(plugin, thread);
                Console.WriteLine("Reply to #" + thread + ": " + plugin.ReplyYammerPost(thread, "Thanks, the end plate check is there."));
                PrintThread(plugin, thread);
                Console.WriteLine("Search \"plate\":");
                foreach (CAProperties p in plugin.getYammerSearchResults("plate"))
                    Console.WriteLine("  #" + p.MessageID + " [" + p.GroupName + "] " + p.Title + ": " + p.Description);
            }
            return 0;
        }

        private static List<KeyValuePair<string, string>> Settings(string yammerUrl)
        {
            var settings = new Dictionary<string, string>
            {
                ["PluginOrgName"] = "SharePoint", ["SiteUrl"] = SiteUrl, ["DomainUrl"] = "https://contoso.sharepoint.com",
                ["LibraryType"] = "DocumentLibrary", ["SharePointListName"] = "ProductMapping", ["Bentley_Product"] = "Product",
                ["AssetLibrary"] = "Library", ["FieldProductId"] = "'ProductId'", ["Title"] = "Title", ["FileLeafRef"] = "FileLeafRef",
                ["UniqueId"] = "UniqueId", ["ParentUniqueId"] = "ParentUniqueId", ["RelativeUrl"] = "FileRef",
                ["FileDirectory"] = "FileDirRef", ["FileType"] = "File_x0020_Type", ["ServerRedirectUrl"] = "ServerRedirectedEmbedUrl",
                ["SortOrder"] = "SortOrder", ["ModuleDescription"] = "Description", ["SharePointSupportedDoc"] = "pdf,docx",
                ["SharePointSupportedVideo"] = "mp4,wmv", ["YammerUrl"] = yammerUrl, ["YammerFileID"] = "9001", ["AccessToken"] = "ada-token",
            };
            return settings.ToList();
        }

        private static void FillSite()
        {
            InMemorySite site = InMemorySite.Create(SiteUrl);
            site.RequireSignIn = true;
            site.AddAccount(User, Password);
            InMemoryList mapping = site.AddList("ProductMapping");
            mapping.AddItem(new Dictionary<string, object> { ["Product"] = "1001_Structural", ["Library"] = "StructuralDocs" });
            mapping.AddItem(new Dictionary<string, object> { ["Product"] = "1002_Connection", ["Library"] = "ConnectionDocs" });
            InMemoryList docs = site.AddList("StructuralDocs");
            docs.AddField("Description");
            docs.AddFolder(null, "Base");
            InMemoryItem update2 = docs.AddFolder(null, "Update 2");
            InMemoryItem beams = docs.AddFolder(update2, "Beams", new Dictionary<string, object> { ["Description"] = "Beam design" });
            docs.AddFolder(update2, "Columns", new Dictionary<string, object> { ["Description"] = "Column design" });
            docs.AddFile(beams, "beam-guide.pdf", new byte[0], new Dictionary<string, object> { ["Title"] = "Beam guide" });
            docs.AddFile(update2, "release-notes.docx", new byte[0]);
        }

        private static void PrintTree(List<TreeItem> items, string indent)
        {
            foreach (TreeItem item in items)
            {
                Console.WriteLine(indent + item.Title + " (" + item.Type + ")" + (item.Url == null ? "" : "  " + item.Url));
                PrintTree(item.children, indent + "  ");
            }
        }

        private static void PrintThread(IPluginCA plugin, string messageId)
        {
            Console.WriteLine("Thread of #" + messageId + ":");
            foreach (CAProperties p in plugin.GetCompletePost(messageId))
                Console.WriteLine("  #" + p.MessageID + (p.RepliedToID == null ? "" : " (reply to #" + p.RepliedToID + ")") + " " + p.Author + ": "
                    + p.Description + "  likes: " + p.LikedBy + (p.IsLiked ? ", mine among them" : ""));
        }

        /// <summary>Writes each error the plug-in logs as one line, with its exception's message.</summary>
        private class ErrorsToConsole : AbstractSimpleLoggerFactoryAdapter
        {
            public ErrorsToConsole() : base(LogLevel.Error, false, false, false, null) { }

            /// <summary>
            /// Every logger is made at Error level with no level, time or name shown, whatever the
            /// adapter passes in; WriteInternal adds the level text itself.
            /// </summary>
            protected override ILog CreateLogger(string name, LogLevel level, bool showLevel, bool showDateTime, bool showLogName, string dateTimeFormat)
            {
                return new Logger(name);
            }

            private class Logger : AbstractSimpleLogger
            {
                public Logger(string name) : base(name, LogLevel.Error, false, false, false, null) { }

                protected override void WriteInternal(LogLevel level, object message, Exception exception)
                {
                    Console.WriteLine("plug-in " + level.ToString().ToLower() + ": " + message + (exception == null ? "" : ": " + exception.Message));
                }
            }
        }
    }
}
