using System.Resources;

namespace General.DesktopControls.RibbonToolbar
{
    internal static class ResourceManagerExtensions
    {
        /// <summary>
        /// The resource under this name, or null when the set has none.
        /// </summary>
        public static object GetObjectOrDefault(this ResourceManager resources, string name)
        {
            return resources.GetObject(name);
        }
    }
}
