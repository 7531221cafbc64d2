/*
 * Declares two delegate types, OnAdjustGeometry and OnReportLoadEquations, that take no arguments
 * and return nothing, so handlers get no data through the call.
 */
using AISCConnectionDesign.AISC360.Loads;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Model;
using Point3d = Bentley.GeometryNET.DPoint3d;
using SteelFrameConnectionElements;

namespace AISCConnectionDesign.AISC360.Design.TrussGussetChordBranches
{
    public delegate void OnAdjustGeometry();

    public delegate void OnReportLoadEquations();
}
