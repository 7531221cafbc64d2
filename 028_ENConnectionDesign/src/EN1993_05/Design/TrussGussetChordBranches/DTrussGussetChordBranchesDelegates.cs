/*
 * Declares two parameterless void callback types, for geometry adjustment and load equation
 * reporting.
 */
namespace ENConnectionDesign.EN1993_05.Design.TrussGussetChordBranches
{
    public delegate void OnAdjustGeometry();
    public delegate void OnReportLoadEquations();
}
