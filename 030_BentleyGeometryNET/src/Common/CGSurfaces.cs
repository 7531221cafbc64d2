/*
 * Builders that collect polygon, disk, planar-patch, B-spline-surface and indexed-mesh data
 * through Add and Set calls, then expose it read-only through the same object. Each class keeps
 * its data in private lists or fields. The getters return those lists without copying, so anything
 * added after a read shows up in later enumerations. ValidateConstruction checks only counts or
 * presence at the moment it is called. DispatchToDDHandler routes the object to the handler
 * overload for its geometry interface, and the two disk classes are filled once through their
 * constructors with no mutators.
 */
using System.Collections.Generic;
using System.Linq;

namespace Bentley.GeometryNET.Common
{
    public class CGPolygon : IPolygonConstruction
    {
        /// <summary>
        /// Points are kept in insertion order, duplicates included; Points and PointsWithClosure
        /// both read this live list.
        /// </summary>
        private readonly List<DPoint3d> m_points = new List<DPoint3d>();
        public IEnumerable<DPoint3d> Points() => m_points;
        /// <summary>
        /// Appends the first point once more: an empty polygon gives an empty sequence, and three
        /// points A, B, C give A, B, C, A. Being deferred, the result reflects points added after
        /// the call.
        /// </summary>
        public IEnumerable<DPoint3d> PointsWithClosure() => m_points.Concat(m_points.Take(1));
        public void AddPoint(DPoint3d xyz) { m_points.Add(xyz); }
        /// <summary>
        /// At least three points are required; coincident or collinear points still pass.
        /// </summary>
        public bool ValidateConstruction() => m_points.Count > 2;
        /// <summary>
        /// The static type here is CGPolygon, so the compiler binds DDHandle(IPolygon), which is
        /// more specific than DDHandle(IGeometry).
        /// </summary>
        public void DispatchToDDHandler(NullDDHandler handler) { handler.DDHandle(this); }
    }

    public class CGCircularDisk : ICircularDisk
    {
        private readonly IPlacement m_placement;
        private readonly double m_radius;
        /// <summary>
        /// The placement reference and the radius are stored exactly as passed.
        /// </summary>
        public CGCircularDisk(IPlacement placement, double radius) { m_placement = placement; m_radius = radius; }
        public void GetCircularDisk(out IPlacement placement, out double radius) { placement = m_placement; radius = m_radius; }
        public void DispatchToDDHandler(NullDDHandler handler) { handler.DDHandle(this); }
    }

    public class CGEllipticDisk : IEllipticDisk
    {
        private readonly IPlacement m_placement;
        private readonly double m_radiusA, m_radiusB;
        /// <summary>
        /// Both radii are stored exactly as passed, in the order given.
        /// </summary>
        public CGEllipticDisk(IPlacement placement, double radiusA, double radiusB) { m_placement = placement; m_radiusA = radiusA; m_radiusB = radiusB; }
        public void GetEllipticDisk(out IPlacement placement, out double radiusA, out double radiusB)
        {
            placement = m_placement;
            radiusA = m_radiusA;
            radiusB = m_radiusB;
        }
        public void DispatchToDDHandler(NullDDHandler handler) { handler.DDHandle(this); }
    }

    public class CGSurfacePatch : ISurfacePatchConstruction
    {
        /// <summary>
        /// Null until SetExteriorLoop is called; a second call replaces the loop.
        /// </summary>
        private ICurveChain m_exterior;
        /// <summary>
        /// Holes are kept in the order added, and none are required.
        /// </summary>
        private readonly List<ICurveChain> m_holes = new List<ICurveChain>();
        public ICurveChain GetExteriorLoop() => m_exterior;
        public int GetHoleLoopCount() => m_holes.Count;
        public IEnumerable<ICurveChain> HoleLoops() => m_holes;
        public void SetExteriorLoop(ICurveChain loop) { m_exterior = loop; }
        public void AddHoleLoop(ICurveChain loop) { m_holes.Add(loop); }
        /// <summary>
        /// Only the exterior loop is required, so a patch with holes but no exterior is invalid,
        /// while one with an exterior and no holes is valid.
        /// </summary>
        public bool ValidateConstruction() => m_exterior != null;
        public void DispatchToDDHandler(NullDDHandler handler) { handler.DDHandle(this); }
    }

    public class CGBsplineSurface : IBsplineSurfaceConstruction
    {
        /// <summary>
        /// Poles and weights are separate lists; nothing here ties the weight count to the pole
        /// count.
        /// </summary>
        private readonly List<DPoint3d> m_poles = new List<DPoint3d>();
        private readonly List<double> m_weights = new List<double>();
        private readonly List<double> m_knotsU = new List<double>();
        private readonly List<double> m_knotsV = new List<double>();
        /// <summary>
        /// The declared counts are independent of the actual pole list until ValidateConstruction
        /// compares them. For example, orderU 3, orderV 2, numU 4 and numV 2 require exactly 8
        /// poles, so 7 or 9 fail; knots and weights play no part in that check.
        /// </summary>
        private int m_orderU, m_orderV, m_numU, m_numV;
        private bool m_closedU, m_closedV;
        public int GetOrderU() => m_orderU;
        public int GetOrderV() => m_orderV;
        public bool GetClosedU() => m_closedU;
        public bool GetClosedV() => m_closedV;
        public int GetNumUControlPoint() => m_numU;
        public int GetNumVControlPoint() => m_numV;
        public int GetKnotUCount() => m_knotsU.Count;
        public int GetKnotVCount() => m_knotsV.Count;
        public int GetControlPointCount() => m_poles.Count;
        public int GetWeightCount() => m_weights.Count;
        public IEnumerable<DPoint3d> ControlPoints() => m_poles;
        public IEnumerable<double> KnotUs() => m_knotsU;
        public IEnumerable<double> KnotVs() => m_knotsV;
        public IEnumerable<double> Weights() => m_weights;
        public void AddControlPoint(DPoint3d xyz) { m_poles.Add(xyz); }
        public void AddWeight(double weight) { m_weights.Add(weight); }
        public void AddKnotU(double knot) { m_knotsU.Add(knot); }
        public void AddKnotV(double knot) { m_knotsV.Add(knot); }
        public void SetOrderU(int order) { m_orderU = order; }
        public void SetOrderV(int order) { m_orderV = order; }
        public void SetClosedU(bool closed) { m_closedU = closed; }
        public void SetClosedV(bool closed) { m_closedV = closed; }
        public void SetNumUControlPoint(int count) { m_numU = count; }
        public void SetNumVControlPoint(int count) { m_numV = count; }
        /// <summary>
        /// The pole grid must be numU by numV and each direction needs at least order poles.
        /// </summary>
        public bool ValidateConstruction()
            => m_orderU >= 2 && m_orderV >= 2 && m_numU >= m_orderU && m_numV >= m_orderV && m_poles.Count == m_numU * m_numV;
        public void DispatchToDDHandler(NullDDHandler handler) { handler.DDHandle(this); }
    }

    public class CGIndexedMesh : IIndexedMeshConstruction
    {
        /// <summary>
        /// Coordinates, parameters, normals and colors each have their own index list, so every
        /// attribute is indexed independently of the others.
        /// </summary>
        private readonly List<DPoint3d> m_coords = new List<DPoint3d>();
        private readonly List<DPoint2d> m_params = new List<DPoint2d>();
        private readonly List<DVector3d> m_normals = new List<DVector3d>();
        /// <summary>
        /// Colors are stored as DVector3d values, like the normals.
        /// </summary>
        private readonly List<DVector3d> m_colors = new List<DVector3d>();
        /// <summary>
        /// Index values are stored as given and are not compared with the size of the list they
        /// refer to.
        /// </summary>
        private readonly List<int> m_coordIndex = new List<int>();
        private readonly List<int> m_paramIndex = new List<int>();
        private readonly List<int> m_normalIndex = new List<int>();
        private readonly List<int> m_colorIndex = new List<int>();
        public int GetCoordCount() => m_coords.Count;
        public IEnumerable<DPoint3d> Coords() => m_coords;
        public int GetCoordIndexCount() => m_coordIndex.Count;
        public IEnumerable<int> CoordIndexs() => m_coordIndex;
        public int GetParamCount() => m_params.Count;
        public IEnumerable<DPoint2d> Params() => m_params;
        public int GetParamIndexCount() => m_paramIndex.Count;
        public IEnumerable<int> ParamIndexs() => m_paramIndex;
        public int GetNormalCount() => m_normals.Count;
        public IEnumerable<DVector3d> Normals() => m_normals;
        public int GetNormalIndexCount() => m_normalIndex.Count;
        public IEnumerable<int> NormalIndexs() => m_normalIndex;
        public int GetColorCount() => m_colors.Count;
        public IEnumerable<DVector3d> Colors() => m_colors;
        public int GetColorIndexCount() => m_colorIndex.Count;
        public IEnumerable<int> ColorIndexs() => m_colorIndex;
        public void AddCoord(DPoint3d xyz) { m_coords.Add(xyz); }
        public void AddParam(DPoint2d uv) { m_params.Add(uv); }
        public void AddNormal(DVector3d normal) { m_normals.Add(normal); }
        public void AddColor(DVector3d color) { m_colors.Add(color); }
        public void AddCoordIndex(int index) { m_coordIndex.Add(index); }
        public void AddParamIndex(int index) { m_paramIndex.Add(index); }
        public void AddNormalIndex(int index) { m_normalIndex.Add(index); }
        public void AddColorIndex(int index) { m_colorIndex.Add(index); }
        /// <summary>
        /// Needs at least one coordinate and one coordinate index; params, normals and colors are
        /// optional, and their counts are never compared.
        /// </summary>
        public bool ValidateConstruction() => m_coords.Count > 0 && m_coordIndex.Count > 0;
        public void DispatchToDDHandler(NullDDHandler handler) { handler.DDHandle(this); }
    }
}
