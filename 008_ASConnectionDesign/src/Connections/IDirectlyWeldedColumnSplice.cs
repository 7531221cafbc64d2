using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;

namespace ASConnectionDesign.Connections
{
    /// <summary>
    /// The members the connection's copy path reads from its target.
    /// </summary>
    public interface IDirectlyWeldedColumnSplice : IConnection
    {
        LoadsCM3Ax Loads { get; }
        string ColumnSection { get; set; }
        string ColumnMaterial { get; set; }
        BuiltUpIFlangePosition ColumnFlangePosition { get; set; }
    }
}
