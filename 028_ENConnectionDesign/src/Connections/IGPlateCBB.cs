using ConnectionDesignFramework.Framework;

namespace ENConnectionDesign.Connections
{
    /// <summary>
    /// Input contract for the gusset plate connection of a column, beam and braces; CopyDataTo fills a target through it.
    /// </summary>
    public interface IGPlateCBB : IConnection
    {
        LoadsCBB Loads { get; }
    }
}
