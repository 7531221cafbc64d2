/*
 * Holds plate and anchor optimization settings in a plain struct. It also declares small callback
 * signatures for anchor area, per-position queries, runs and coordinate lists.
 */
using ConnectionDesignFramework.Database;
using MathExtensions.XYZ;
using System;

namespace SteelFrameConnectionElements.Definitions.Connectors
{
    #region PlateAndAnchorsOptimizationParameters
    /// <summary>
    /// A default instance has every switch false and every bound and step zero. The long and
    /// transverse dimensions share PlateDimStep, while thickness has its own PlateThicknessStep.
    /// </summary>
    public struct ROptimizationParameters
    {
        public bool OptimizePlateThickness;
        public bool OptimizeLongDim;
        public bool OptimizeTransvDim;
        public double PlateDimStep;
        public double PlateMaxLongDim;
        public double PlateMinLongDim;
        public double PlateMaxTransvDim;
        public double PlateMinTransvDim;
        public double PlateThicknessStep;
        public double PlateMaxThickness;
        public double PlateMinThickness;
        public bool OptimizeAnchorsDiameter;
        public double MinAnchorEffectiveLength;
        public BasePlateAnchorsOptimization ConserveDuringOptimization;
    }

    #endregion

    public delegate double AnchorDiameterToArea(double Diameter);
    public delegate bool TOnGetBooleanForIndex(ConnectorPosition Index);
    public delegate xyz TOnGetRxyzForIndex(ConnectorPosition Index);
    public delegate void TOnRunMethod();
    public delegate double TOnGetDouble();
    public delegate xyz[] TOnGetCoordinates();

}
