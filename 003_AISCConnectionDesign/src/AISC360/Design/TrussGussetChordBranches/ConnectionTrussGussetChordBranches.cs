using AISCConnectionDesign.AISC360.DesignCode.Block;
using AISCConnectionDesign.AISC360.DesignCode.ConnectedPlate;
using AISCConnectionDesign.AISC360.DesignCode.InteractionEquation;
using AISCConnectionDesign.AISC360.Loads;
using AISCConnectionDesign.AISC360.Guidance;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Utility;
using Point3d = Bentley.GeometryNET.DPoint3d;
using AISCConnectionDesign.AISC360.DesignCode.StiffenerPlate;
using AISCConnectionDesign.AISC360.DesignCode.WeldGroup;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.General;

namespace AISCConnectionDesign.AISC360.Design.TrussGussetChordBranches
{
    /// <summary>
    /// Callback signature with no arguments, used for geometry adjustment.
    /// </summary>
    public delegate void OnAdjustGeometry();

    /// <summary>
    /// Callback signature with no arguments, used for reporting load equations.
    /// </summary>
    public delegate void OnReportLoadEquations();
}
