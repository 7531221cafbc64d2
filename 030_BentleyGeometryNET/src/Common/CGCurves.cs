/*
 * Holds curve and point geometry for the factory and the serializer. The fixed types take all
 * their values in the constructor and never change. The Construction types start empty, grow
 * through Add and Set calls, and report through ValidateConstruction whether they have their
 * minimum parts. Every type's DispatchToDDHandler passes itself to the handler, so the overload
 * for its own interface runs. Lists are returned as the live internal List, so later additions
 * show up in any new enumeration, and adding during an enumeration makes List throw.
 */
using System.Collections.Generic;
using System.Linq;

namespace Bentley.GeometryNET.Common
{
    public class CGCoordinate : ICoordinate
    {
        private readonly DPoint3d m_xyz;
        public CGCoordinate(DPoint3d xyz) { m_xyz = xyz; }
        public void GetCoordinate(out DPoint3d xyz) { xyz = m_xyz; }
        /// <summary>
        /// The static type of this is CGCoordinate, so overload resolution picks the ICoordinate
        /// handler. The same line in each class below does the same for its own interface.
        /// </summary>
        public void DispatchToDDHandler(NullDDHandler handler) { handler.DDHandle(this); }
    }

    public class CGPointChain : IPointChainConstruction
    {
        private readonly List<ISinglePoint> m_points = new List<ISinglePoint>();
        public int GetPointCount() => m_points.Count;
        public IEnumerable<ISinglePoint> Points() => m_points;
        public void AddPoint(ISinglePoint point) { m_points.Add(point); }
        /// <summary>
        /// A chain of one point is valid; an empty chain is not.
        /// </summary>
        public bool ValidateConstruction() => m_points.Count > 0;
        public void DispatchToDDHandler(NullDDHandler handler) { handler.DDHandle(this); }
    }

    public class CGLineSegment : ILineSegment
    {
        private readonly DSegment3d m_segment;
        public CGLineSegment(DSegment3d segment) { m_segment = segment; }
        public void GetLineSegment(out DPoint3d point0, out DPoint3d point1)
        {
            point0 = m_segment.StartPoint;
            point1 = m_segment.EndPoint;
        }
        public void DispatchToDDHandler(NullDDHandler handler) { handler.DDHandle(this); }
    }

    public class CGLineString : ILineStringConstruction
    {
        private readonly List<DPoint3d> m_points = new List<DPoint3d>();
        public IEnumerable<DPoint3d> Points() => m_points;
        public void AddPoint(DPoint3d xyz) { m_points.Add(xyz); }
        /// <summary>
        /// Needs two points, so a single point alone fails.
        /// </summary>
        public bool ValidateConstruction() => m_points.Count > 1;
        public void DispatchToDDHandler(NullDDHandler handler) { handler.DDHandle(this); }
    }

    public class CGCircularArc : ICircularArc
    {
        /// <summary>
        /// The placement is held as the reference that was passed in, shared with whoever built it.
        /// </summary>
        private readonly IPlacement m_placement;
        private readonly double m_radius;
        private readonly Angle m_start, m_sweep;
        public CGCircularArc(IPlacement placement, double radius, Angle startAngle, Angle sweepAngle)
        {
            m_placement = placement;
            m_radius = radius;
            m_start = startAngle;
            m_sweep = sweepAngle;
        }
        public void GetCircularArc(out IPlacement placement, out double radius, out Angle startAngle, out Angle sweepAngle)
        {
            placement = m_placement;
            radius = m_radius;
            startAngle = m_start;
            sweepAngle = m_sweep;
        }
        public void DispatchToDDHandler(NullDDHandler handler) { handler.DDHandle(this); }
    }

    public class CGEllipticArc : IEllipticArc
    {
        private readonly IPlacement m_placement;
        private readonly double m_radiusA, m_radiusB;
        private readonly Angle m_start, m_sweep;
        public CGEllipticArc(IPlacement placement, double radiusA, double radiusB, Angle startAngle, Angle sweepAngle)
        {
            m_placement = placement;
            m_radiusA = radiusA;
            m_radiusB = radiusB;
            m_start = startAngle;
            m_sweep = sweepAngle;
        }
        public void GetEllipticArc(out IPlacement placement, out double radiusA, out double radiusB, out Angle startAngle, out Angle sweepAngle)
        {
            placement = m_placement;
            radiusA = m_radiusA;
            radiusB = m_radiusB;
            startAngle = m_start;
            sweepAngle = m_sweep;
        }
        public void DispatchToDDHandler(NullDDHandler handler) { handler.DDHandle(this); }
    }

    public class CGBsplineCurve : IBsplineCurveConstruction
    {
        /// <summary>
        /// Poles, weights and knots are filled separately, and validation links their counts. For
        /// example, order 3 with 3 poles and no weights passes, but 3 poles with 2 weights fails.
        /// </summary>
        private readonly List<DPoint3d> m_poles = new List<DPoint3d>();
        private readonly List<double> m_weights = new List<double>();
        private readonly List<double> m_knots = new List<double>();
        /// <summary>
        /// Starts at 0, so validation fails until SetOrder gives at least 2.
        /// </summary>
        private int m_order;
        private bool m_closed;
        public int GetOrder() => m_order;
        public bool GetClosed() => m_closed;
        public int GetControlPointCount() => m_poles.Count;
        public int GetKnotCount() => m_knots.Count;
        public int GetWeightCount() => m_weights.Count;
        public IEnumerable<DPoint3d> ControlPoints() => m_poles;
        public IEnumerable<double> Knots() => m_knots;
        public IEnumerable<double> Weights() => m_weights;
        public void AddControlPoint(DPoint3d xyz) { m_poles.Add(xyz); }
        public void AddWeight(double weight) { m_weights.Add(weight); }
        public void AddKnot(double knot) { m_knots.Add(knot); }
        public void SetOrder(int order) { m_order = order; }
        public void SetClosed(bool closed) { m_closed = closed; }
        /// <summary>
        /// Needs at least order poles, and a weight per pole when weights are given.
        /// </summary>
        public bool ValidateConstruction()
            => m_order >= 2 && m_poles.Count >= m_order && (m_weights.Count == 0 || m_weights.Count == m_poles.Count);
        public void DispatchToDDHandler(NullDDHandler handler) { handler.DDHandle(this); }
    }

    public class CGTransitionSpiral : ITransitionSpiralConstruction
    {
        private IPlacement m_placement;
        private string m_type;
        private Angle m_startBearing, m_endBearing;
        private double m_startRadius, m_endRadius;
        /// <summary>
        /// The defaults cover the whole range 0 to 1, so a spiral whose fractions are never set
        /// reports the full interval.
        /// </summary>
        private double m_startFraction = 0.0, m_endFraction = 1.0;
        public IPlacement GetPlacement() => m_placement;
        public string GetSpiralType() => m_type;
        public double GetActiveStartFraction() => m_startFraction;
        public double GetActiveEndFraction() => m_endFraction;
        public Angle GetStartBearing() => m_startBearing;
        public Angle GetEndBearing() => m_endBearing;
        public double GetStartRadius() => m_startRadius;
        public double GetEndRadius() => m_endRadius;
        public void SetPlacement(IPlacement placement) { m_placement = placement; }
        public void SetSpiralType(string spiralType) { m_type = spiralType; }
        public void SetStartBearing(Angle bearing) { m_startBearing = bearing; }
        public void SetEndBearing(Angle bearing) { m_endBearing = bearing; }
        public void SetStartRadius(double radius) { m_startRadius = radius; }
        public void SetEndRadius(double radius) { m_endRadius = radius; }
        public void SetActiveStartFraction(double fraction) { m_startFraction = fraction; }
        public void SetActiveEndFraction(double fraction) { m_endFraction = fraction; }
        /// <summary>
        /// Only placement and type are required; bearings, radii and fractions keep their defaults
        /// if never set.
        /// </summary>
        public bool ValidateConstruction() => m_placement != null && m_type != null;
        public void DispatchToDDHandler(NullDDHandler handler) { handler.DDHandle(this); }
    }

    public class CGCurveChain : ICurveChainConstruction
    {
        /// <summary>
        /// Curves stay in insertion order. That is the order the serializer writes them, and
        /// RemapToStrongCGType takes First() from it.
        /// </summary>
        private readonly List<IPrimitiveCurve> m_curves = new List<IPrimitiveCurve>();
        public int GetCurveCount() => m_curves.Count;
        public IEnumerable<IPrimitiveCurve> Curves() => m_curves;
        public void AddCurve(IPrimitiveCurve curve) { m_curves.Add(curve); }
        /// <summary>
        /// Needs at least one curve. A single-curve chain is valid, and RemapToStrongCGType reduces
        /// it to that curve.
        /// </summary>
        public bool ValidateConstruction() => m_curves.Count > 0;
        public void DispatchToDDHandler(NullDDHandler handler) { handler.DDHandle(this); }
    }
}
