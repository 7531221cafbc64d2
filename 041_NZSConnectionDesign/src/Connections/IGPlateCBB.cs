using ConnectionDesignFramework.Framework;

namespace NZSConnectionDesign.Connections
{
    /// <summary>
    /// Gusset plate connection of a column, beam and braces; its loads sheet is what a copy takes over.
    /// </summary>
    public interface IGPlateCBB : IConnection
    {
        LoadsCBB Loads { get; }
    }
}
