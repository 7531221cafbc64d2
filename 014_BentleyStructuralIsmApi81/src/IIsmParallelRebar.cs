/*
 * Declares a rebar group whose bars all run parallel: the bars sit at 2D positions along a 3D
 * layout path with a T axis, and carry start and end hook directions.
 */
using System.Collections.Generic;

namespace Bentley.Structural.Ism.Api_8_1
{
    /// <summary>
    /// This interface represents a parallel rebar.  A parallel rebar is a 
    /// rebar object whose bars are all parallel.
    /// </summary>
    public interface IIsmParallelRebar : IIsmRebar
    {
        IList<IIsmPoint2D> BarPositions { get; }

        IIsmCurve3D LayoutPath { get; set; }

        IIsmPoint3D TAxis { get; set; }

        void PutInStandardForm();

        bool FlipLayoutPath();

        bool FlipTAxis();

        /// <summary>
        /// BarCount is read-only and nullable. It sits beside AutoBarCount and CalculateBarCount
        /// below, which also return nullable values.
        /// </summary>
        int? BarCount { get; }

        /// <summary>
        /// The hook directions are lists of doubles. The SetStart and SetEnd helpers below offer
        /// inward, outward and single-value alternatives to assigning the lists directly.
        /// </summary>
        IList<double> StartHookDirections { get; set; }
        IList<double> EndHookDirections { get; set; }

        void SetStartHookDirectionsInward();
        void SetStartHookDirectionsOutward();

        void SetEndHookDirectionsInward();
        void SetEndHookDirectionsOutward();

        void SetUniformStartHookDirection(double direction);
        void SetUniformEndHookDirection(double direction);

        IIsmRebarHookAxes StartHookLocalAxes { get; }
        IIsmRebarHookAxes EndHookLocalAxes { get; }
        IIsmRebarHookAxes StartHookGlobalAxes { get; }
        IIsmRebarHookAxes EndHookGlobalAxes { get; }

        /// <summary>
        /// The Auto properties and Calculate methods come in matched pairs for bar count, detailed
        /// length, layout length and group weight, and all can return null.
        /// </summary>
        int? AutoBarCount { get; }

        double? AutoDetailedLength { get; }

        double? AutoLayoutLength { get; }

        double? AutoGroupBarWeight { get; }

        int? CalculateBarCount();
        double? CalculateDetailedLength();
        double? CalculateLayoutLength();
        double? CalculateGroupBarWeight();

        bool CopyShadowLayoutPath(double rTolerance, double sTolerance, double tTolerance);
        bool CopyShadowDimensions(double tolerance);
    }
}
