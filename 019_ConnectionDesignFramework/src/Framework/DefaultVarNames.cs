/*
 * Internal key strings for default variables, each constant equal to its own name.
 */
namespace ConnectionDesignFramework.Framework
{
    internal static class DefaultVarNames
    {
        internal const string ClassName = "ClassName";
        internal const string Optimize = "Optimize";
        internal const string Name = "Name";
        internal const string FrameworkVersion = "FrameworkVersion";
    }
}
