using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;

namespace ASConnectionDesign.Connections
{
    /// <summary>
    /// The members the connection's copy path reads from its target.
    /// </summary>
    public interface IDirectlyWeldedBeamSplice : IConnection
    {
        LoadsM3Ax Loads { get; }
        string BeamSection { get; set; }
        string BeamMaterial { get; set; }
        BuiltUpIFlangePosition BeamFlangePosition { get; set; }
    }
}
