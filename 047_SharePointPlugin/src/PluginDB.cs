using System.IO;

namespace SharePointPlugin
{
    /// <summary>
    /// The plug-in's local store: the folder the host names in Plugin.cookieStorePath.
    /// </summary>
    internal static class PluginDB
    {
        /// <summary>Makes sure the store's folder exists; nothing is done when no path is set.</summary>
        public static void Initialize()
        {
            if (!string.IsNullOrEmpty(Plugin.cookieStorePath))
                Directory.CreateDirectory(Plugin.cookieStorePath);
        }
    }
}
