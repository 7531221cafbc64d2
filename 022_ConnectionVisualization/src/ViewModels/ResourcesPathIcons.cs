/*
 * Holds WPF pack URI strings locating the resource dictionaries that supply toolbar icons.
 */
namespace ConnectionVisualization.ViewModels
{
    internal static class ResourcesPathIcons
    {
        public const string MainToolbar = @"/ConnectionVisualization;component/Resources/MainToolbarIcons.xaml";
        /// <summary>
        /// The quick-access toolbar uses the CommandToolbarIcons dictionary.
        /// </summary>
        public const string QuickAccessToolbar = @"/ConnectionVisualization;component/Resources/CommandToolbarIcons.xaml";
    }
}
