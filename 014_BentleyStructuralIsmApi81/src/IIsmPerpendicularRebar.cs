/*
 * Declares a rebar group whose bars lie across its layout path. It has a 3D and a planar bar
 * shape, S and T axes, spacing, and single start and end hook directions.
 */
namespace Bentley.Structural.Ism.Api_8_1
{
    /// <summary>
    /// This interface represents a rebar whose bars are 
    /// perpendicular to its layout path.
    /// </summary>
    public interface IIsmPerpendicularRebar : IIsmRebar
    {
        IIsmCurve3D BarShape { get; }

        IIsmCurve2D PlanarBarShape { get; }

        IIsmPoint3D SAxis { get; }

        IIsmPoint3D TAxis { get; }

        /// <summary>
        /// SAxis and TAxis have no setters, so SetSAxisTAxis assigns both axes in one call.
        /// </summary>
        void SetSAxisTAxis(IIsmPoint3D sAxis, IIsmPoint3D tAxis);

        bool HasSkewLayout();

        bool HasPerpendicularLayout();

        IIsmCurve3D LayoutPath { get; set; }

        /// <summary>
        /// Spacing is the settable nullable input, while ActualSpacing and SpaceCount are read-only
        /// and nullable.
        /// </summary>
        double? Spacing { get; set; }

        double? ActualSpacing { get; }

        int? SpaceCount { get; }

        /// <summary>
        /// Unlike the parallel rebar's per-list hook directions, each end here has one nullable
        /// direction.
        /// </summary>
        double? StartHookDirection { get; set; }
        double? EndHookDirection { get; set; }

        IIsmRebarHookAxes StartHookLocalAxes { get; }
        IIsmRebarHookAxes StartHookGlobalAxes { get; }
        IIsmRebarHookAxes EndHookLocalAxes { get; }
        IIsmRebarHookAxes EndHookGlobalAxes { get; }

        int? AutoBarCount { get; }

        double? AutoDetailedLength { get; }

        double? AutoLayoutLength { get; }

        double? AutoGroupBarWeight { get; }

        int? CalculateBarCount();
        double? CalculateDetailedLength();
        double? CalculateLayoutLength();
        double? CalculateGroupBarWeight();

        void PutInStandardForm();

        bool FlipLayoutPath();
        bool FlipSAxis();

        bool CopyShadowLayoutPath(double rTolerance, double sTolerance, double tTolerance);
        bool CopyShadowShapeDimensions(double lengthTolerance, double angleTolerance);
    }
}
