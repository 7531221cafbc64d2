using ConnectionDesignFramework.Framework;

namespace NZSConnectionDesign.Connections
{
    /// <summary>
    /// Truss gusset plate connection of a chord and its branches; its loads sheet is what a copy takes over.
    /// </summary>
    public interface IGussetPlateTGB : IConnection
    {
        LoadsTGB Loads { get; }
    }
}
