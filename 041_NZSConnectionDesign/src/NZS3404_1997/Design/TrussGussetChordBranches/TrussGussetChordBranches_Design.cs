/*
 * Declares two parameterless void delegates, OnAdjustGeometry and OnReportLoadEquations, so steps
 * can be passed around as callbacks.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Reports;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using NZSConnectionDesign.Loads;

namespace NZSConnectionDesign.NZS3404_1997.Design.TrussGussetChordBranches
{
    public delegate void OnAdjustGeometry();
    public delegate void OnReportLoadEquations();
}
