using ConnectionDesignFramework.Framework;

namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// Input contract for the truss gusset plate connection of a chord and its branches; CopyDataTo fills a target through it.
    /// </summary>
    public interface IGussetPlateTGB : IConnection
    {
        LoadsTGB Loads { get; }
    }
}
