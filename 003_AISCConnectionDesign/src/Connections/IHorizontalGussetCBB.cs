using ConnectionDesignFramework.Framework;

namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// Input contract for the horizontal gusset plate connection of a column, beams and braces; CopyDataTo fills a target through it.
    /// </summary>
    public interface IHorizontalGussetCBB : IConnection
    {
        LoadsHCBB Loads { get; }
    }
}
