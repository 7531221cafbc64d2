/*
 * Declares the geometry type hierarchy: marker interfaces for points, curves, surfaces and solids,
 * read-only accessor interfaces for each concrete shape, and matching Construction interfaces that
 * add Add and Set mutators plus ValidateConstruction. A builder class implements the Construction
 * interface and is then handed on as its read-only base. Role interfaces such as
 * IDgnCurveVectorMember and ISweepable cut across the families, so one object can be a curve, a
 * curve-vector member and a sweep base at once. Every shape reaches NullDDHandler through
 * DispatchToDDHandler, which must bind to exactly one handler overload per shape.
 */
using System.Collections.Generic;

namespace Bentley.GeometryNET.Common
{
    /// <summary>
    /// Any geometry object. DispatchToDDHandler calls the handler's DDHandle overload for the
    /// object's most specific interface (double dispatch).
    /// </summary>
    public interface IGeometry
    {
        /// <summary>
        /// Implementations call handler.DDHandle(this), and overload resolution uses the
        /// implementing class's static type. A class that implements two shape interfaces whose
        /// DDHandle overloads are unrelated therefore makes that call ambiguous, and it fails to
        /// compile.
        /// </summary>
        void DispatchToDDHandler(NullDDHandler handler);
    }

    /// <summary>
    /// Geometry that a construction fills in step by step; ValidateConstruction says whether the
    /// result is usable.
    /// </summary>
    public interface IConstruction
    {
        /// <summary>
        /// The shown implementations compute this from the current contents on each call, so the
        /// result can change from false to true as data is added.
        /// </summary>
        bool ValidateConstruction();
    }

    /// <summary>
    /// ISinglePoint and IPointChain separate one point from an ordered run of them.
    /// </summary>
    public interface IPoint : IGeometry { }
    public interface ISinglePoint : IPoint { }
    public interface ICoordinate : ISinglePoint
    {
        void GetCoordinate(out DPoint3d xyz);
    }

    public interface IPointChain : IGeometry
    {
        int GetPointCount();
        /// <summary>
        /// The chain holds ISinglePoint objects rather than raw coordinates, so each member is
        /// itself dispatchable geometry.
        /// </summary>
        IEnumerable<ISinglePoint> Points();
    }
    public interface IPointChainConstruction : IPointChain, IConstruction
    {
        void AddPoint(ISinglePoint point);
    }

    /// <summary>
    /// ICurve is the common base for primitive curves and chains; ICurveGroup and the swept types
    /// take it to accept either.
    /// </summary>
    public interface ICurve : IGeometry { }
    /// <summary>
    /// A member of a curve vector.
    /// </summary>
    public interface IDgnCurveVectorMember : IGeometry { }
    /// <summary>
    /// Geometry that a sweep can move along a rail: a curve, a chain or a planar region.
    /// </summary>
    public interface ISweepable : IGeometry { }
    /// <summary>
    /// Every primitive curve is at once a curve, a curve-vector member and sweepable, which is why
    /// each curve shape below derives from this one interface.
    /// </summary>
    public interface IPrimitiveCurve : ICurve, IDgnCurveVectorMember, ISweepable { }

    public interface ILineSegment : IPrimitiveCurve
    {
        void GetLineSegment(out DPoint3d point0, out DPoint3d point1);
    }

    public interface ILineString : IPrimitiveCurve
    {
        IEnumerable<DPoint3d> Points();
    }
    public interface ILineStringConstruction : ILineString, IConstruction
    {
        void AddPoint(DPoint3d xyz);
    }

    public interface ICircularArc : IPrimitiveCurve
    {
        /// <summary>
        /// The arc is given by its placement, radius, start angle and sweep angle; GetEllipticArc
        /// adds a second radius to the same scheme.
        /// </summary>
        void GetCircularArc(out IPlacement placement, out double radius, out Angle startAngle, out Angle sweepAngle);
    }

    public interface IEllipticArc : IPrimitiveCurve
    {
        void GetEllipticArc(out IPlacement placement, out double radiusA, out double radiusB, out Angle startAngle, out Angle sweepAngle);
    }

    public interface IBsplineCurve : IPrimitiveCurve
    {
        /// <summary>
        /// The count getters report list lengths; the interface itself states no relation between
        /// them.
        /// </summary>
        int GetOrder();
        bool GetClosed();
        int GetControlPointCount();
        int GetKnotCount();
        int GetWeightCount();
        IEnumerable<DPoint3d> ControlPoints();
        IEnumerable<double> Knots();
        IEnumerable<double> Weights();
    }
    public interface IBsplineCurveConstruction : IBsplineCurve, IConstruction
    {
        void AddControlPoint(DPoint3d xyz);
        void AddWeight(double weight);
        void AddKnot(double knot);
        void SetOrder(int order);
        void SetClosed(bool closed);
    }

    public interface ITransitionSpiral : IPrimitiveCurve
    {
        IPlacement GetPlacement();
        string GetSpiralType();
        double GetActiveStartFraction();
        double GetActiveEndFraction();
        Angle GetStartBearing();
        Angle GetEndBearing();
        double GetStartRadius();
        double GetEndRadius();
    }
    public interface ITransitionSpiralConstruction : ITransitionSpiral, IConstruction
    {
        void SetPlacement(IPlacement placement);
        void SetSpiralType(string spiralType);
        void SetStartBearing(Angle bearing);
        void SetEndBearing(Angle bearing);
        void SetStartRadius(double radius);
        void SetEndRadius(double radius);
        void SetActiveStartFraction(double fraction);
        void SetActiveEndFraction(double fraction);
    }

    /// <summary>
    /// A chain is a curve and is sweepable, but it is not an IDgnCurveVectorMember, so these
    /// interfaces do not let it sit directly in a curve vector. Its members are primitive curves,
    /// so chains do not nest.
    /// </summary>
    public interface ICurveChain : ICurve, ISweepable
    {
        int GetCurveCount();
        IEnumerable<IPrimitiveCurve> Curves();
    }
    public interface ICurveChainConstruction : ICurveChain, IConstruction
    {
        void AddCurve(IPrimitiveCurve curve);
    }

    /// <summary>
    /// Curves grouped with a boundary type code (open, outer, inner, parity region).
    /// </summary>
    public interface IDgnCurveVector : IGeometry
    {
        /// <summary>
        /// The boundary type is a plain int code, separate from the LoopType enum.
        /// </summary>
        int GetBoundaryType();
        int GetMemberCount();
        IEnumerable<IDgnCurveVectorMember> Members();
    }

    /// <summary>
    /// IGroup and IPointGroup both expose IGeometry members, so the type system does not limit a
    /// point group's members to points.
    /// </summary>
    public interface IGroup : IGeometry
    {
        IEnumerable<IGeometry> Members();
    }
    public interface IPointGroup : IGeometry
    {
        IEnumerable<IGeometry> Members();
    }
    public interface ICurveGroup : IGeometry
    {
        IEnumerable<ICurve> Curves();
    }

    public interface ISurface : IGeometry { }
    /// <summary>
    /// Only IBsplineSurface derives from IParametricSurface here; the planar shapes and the mesh
    /// derive from ISurface directly.
    /// </summary>
    public interface IParametricSurface : ISurface { }

    /// <summary>
    /// The polygon, both disks and the surface patch are also ISweepable, so each can be the base
    /// of an extrusion or a rotational or ruled sweep; meshes and B-spline surfaces are not.
    /// </summary>
    public interface IPolygon : ISurface, ISweepable
    {
        IEnumerable<DPoint3d> Points();
        /// <summary>
        /// The points with the first repeated at the end.
        /// </summary>
        IEnumerable<DPoint3d> PointsWithClosure();
    }
    public interface IPolygonConstruction : IPolygon, IConstruction
    {
        void AddPoint(DPoint3d xyz);
    }

    public interface ICircularDisk : ISurface, ISweepable
    {
        void GetCircularDisk(out IPlacement placement, out double radius);
    }

    public interface IEllipticDisk : ISurface, ISweepable
    {
        void GetEllipticDisk(out IPlacement placement, out double radiusA, out double radiusB);
    }

    /// <summary>
    /// A planar region: one exterior loop and any number of holes.
    /// </summary>
    public interface ISurfacePatch : ISurface, ISweepable
    {
        /// <summary>
        /// Both the exterior and each hole are curve chains.
        /// </summary>
        ICurveChain GetExteriorLoop();
        int GetHoleLoopCount();
        IEnumerable<ICurveChain> HoleLoops();
    }
    public interface ISurfacePatchConstruction : ISurfacePatch, IConstruction
    {
        void SetExteriorLoop(ICurveChain loop);
        void AddHoleLoop(ICurveChain loop);
    }

    /// <summary>
    /// Order, closure, pole count and knots are kept separately for U and V. GetControlPointCount
    /// is the flat pole count, which a valid CGBsplineSurface keeps equal to GetNumUControlPoint
    /// times GetNumVControlPoint.
    /// </summary>
    public interface IBsplineSurface : IParametricSurface
    {
        int GetOrderU();
        int GetOrderV();
        bool GetClosedU();
        bool GetClosedV();
        int GetNumUControlPoint();
        int GetNumVControlPoint();
        int GetKnotUCount();
        int GetKnotVCount();
        int GetControlPointCount();
        int GetWeightCount();
        IEnumerable<DPoint3d> ControlPoints();
        IEnumerable<double> KnotUs();
        IEnumerable<double> KnotVs();
        IEnumerable<double> Weights();
    }
    public interface IBsplineSurfaceConstruction : IBsplineSurface, IConstruction
    {
        void AddControlPoint(DPoint3d xyz);
        void AddWeight(double weight);
        void AddKnotU(double knot);
        void AddKnotV(double knot);
        void SetOrderU(int order);
        void SetOrderV(int order);
        void SetClosedU(bool closed);
        void SetClosedV(bool closed);
        void SetNumUControlPoint(int count);
        void SetNumVControlPoint(int count);
    }

    /// <summary>
    /// Each attribute list has its own index list, and an index count can exceed its attribute
    /// count because indices may repeat.
    /// </summary>
    public interface IIndexedMesh : ISurface
    {
        int GetCoordCount();
        IEnumerable<DPoint3d> Coords();
        int GetCoordIndexCount();
        IEnumerable<int> CoordIndexs();
        int GetParamCount();
        IEnumerable<DPoint2d> Params();
        int GetParamIndexCount();
        IEnumerable<int> ParamIndexs();
        int GetNormalCount();
        IEnumerable<DVector3d> Normals();
        int GetNormalIndexCount();
        IEnumerable<int> NormalIndexs();
        int GetColorCount();
        IEnumerable<DVector3d> Colors();
        int GetColorIndexCount();
        IEnumerable<int> ColorIndexs();
    }
    public interface IIndexedMeshConstruction : IIndexedMesh, IConstruction
    {
        void AddCoord(DPoint3d xyz);
        void AddParam(DPoint2d uv);
        void AddNormal(DVector3d normal);
        void AddColor(DVector3d color);
        void AddCoordIndex(int index);
        void AddParamIndex(int index);
        void AddNormalIndex(int index);
        void AddColorIndex(int index);
    }

    /// <summary>
    /// Solids come in two styles: the IDgn types give explicit origins and vectors, while ISphere,
    /// IBlock, ITorusPipe and the circular types give an IPlacement plus sizes.
    /// </summary>
    public interface ISolid : IGeometry { }

    public interface IDgnBox : ISolid
    {
        void GetDgnBox(out DPoint3d baseOrigin, out DPoint3d topOrigin, out DVector3d vectorX, out DVector3d vectorY,
            out double baseX, out double baseY, out double topX, out double topY, out bool capped);
    }

    public interface IDgnCone : ISolid
    {
        void GetDgnCone(out DPoint3d centerA, out DPoint3d centerB, out DVector3d vectorX, out DVector3d vectorY,
            out double radiusA, out double radiusB, out bool capped);
    }

    public interface IDgnSphere : ISolid
    {
        /// <summary>
        /// unitX and unitZ are unit vectors; radius scales x and y, zScale scales z.
        /// </summary>
        void GetDgnSphere(out DPoint3d center, out DVector3d unitX, out DVector3d unitZ, out double radius, out double zScale,
            out Angle startLatitude, out Angle latitudeSweep, out bool capped);
    }

    public interface IDgnTorusPipe : ISolid
    {
        void GetDgnTorusPipe(out DPoint3d center, out DVector3d vectorX, out DVector3d vectorY, out double majorRadius,
            out double minorRadius, out Angle sweepAngle, out bool capped);
    }

    public interface ITorusPipe : ISolid
    {
        void GetTorusPipe(out IPlacement placement, out double majorRadius, out double minorRadius, out Angle sweepAngle, out bool capped);
    }

    public interface ISphere : ISolid
    {
        void GetSphere(out IPlacement placement, out double radius);
    }

    public interface IBlock : ISolid
    {
        /// <summary>
        /// localA and localB are opposite corners in the placement's local frame.
        /// </summary>
        void GetBlock(out IPlacement placement, out DPoint3d localA, out DPoint3d localB, out bool capped);
    }

    public interface ICircularCylinder : ISolid
    {
        void GetCircularCylinder(out IPlacement placement, out double height, out double radius, out bool capped);
    }

    public interface ICircularCone : ISolid
    {
        void GetCircularCone(out IPlacement placement, out double height, out double radiusA, out double radiusB, out bool capped);
    }

    /// <summary>
    /// Extrusion, rotational sweep and ruled sweep all take ISweepable bases, so only curves,
    /// chains and the planar surfaces can be swept this way.
    /// </summary>
    public interface IDgnExtrusion : ISolid
    {
        DVector3d GetExtrusionVector();
        bool GetCapped();
        ISweepable GetBaseGeometry();
    }

    public interface IDgnRotationalSweep : ISolid
    {
        DPoint3d GetCenter();
        DVector3d GetAxis();
        Angle GetSweepAngle();
        bool GetCapped();
        ISweepable GetBaseGeometry();
    }

    public interface IDgnRuledSweep : ISolid
    {
        bool GetCapped();
        int GetContourCount();
        IEnumerable<ISweepable> Contours();
    }
    /// <summary>
    /// Unlike the other Construction interfaces, this one does not extend IConstruction, so it has
    /// no ValidateConstruction.
    /// </summary>
    public interface IDgnRuledSweepConstruction : IDgnRuledSweep
    {
        void SetCapped(bool capped);
        void AddContour(ISweepable contour);
    }

    /// <summary>
    /// ISolidBySweptSurface and ISurfaceBySweptCurve share the same rail and base getters; only the
    /// family they belong to differs.
    /// </summary>
    public interface ISolidBySweptSurface : ISolid
    {
        ICurve GetRailCurve();
        ISweepable GetBaseGeometry();
    }

    public interface ISurfaceBySweptCurve : ISurface
    {
        ICurve GetRailCurve();
        ISweepable GetBaseGeometry();
    }

    /// <summary>
    /// A local frame: an origin and right-handed axes.
    /// </summary>
    public interface IPlacement
    {
        /// <summary>
        /// The origin and the frame's unit X and Y axes scaled by a and b.
        /// </summary>
        void GetScaledXYVectors(double a, double b, out DPoint3d origin, out DVector3d vectorX, out DVector3d vectorY);
        /// <summary>
        /// The overloads report the normalized frame either as one DTransform3d or as an origin and
        /// three unit axes, each with a bool result.
        /// </summary>
        bool GetNormalizedFrame(out DTransform3d localToWorld);
        bool GetNormalizedFrame(out DPoint3d origin, out DVector3d unitX, out DVector3d unitY, out DVector3d unitZ);
    }

    /// <summary>
    /// How a loop bounds a region.
    /// </summary>
    public enum LoopType
    {
        /// <summary>
        /// With no explicit values, Outer is 0 and Inner is 1.
        /// </summary>
        Outer,
        Inner,
    }
}
