/*
 * Holds the solid primitives as plain values. Each fixed class copies every constructor argument
 * into a readonly field and hands them all back through one getter in the same order. That is also
 * the order in which CGFactory passes them and AbstractCGSerializer writes them. CGDgnRuledSweep
 * is the only one built step by step, through SetCapped and AddContour, and it yields its contours
 * in the order they were added. The sweep types hold their base geometry object itself, not a copy
 * of its values.
 */
using System.Collections.Generic;

namespace Bentley.GeometryNET.Common
{
    /// <summary>
    /// A box with a rectangular base at baseOrigin and a parallel rectangular top at topOrigin, both
    /// spanned by vectorX and vectorY (unit vectors) with the given sizes.
    /// </summary>
    public class CGDgnBox : IDgnBox
    {
        /// <summary>
        /// The base and top origins are independent points, so the top may sit anywhere relative to
        /// the base. The top sizes topX and topY may also differ from baseX and baseY.
        /// </summary>
        private readonly DPoint3d m_baseOrigin, m_topOrigin;
        private readonly DVector3d m_vectorX, m_vectorY;
        private readonly double m_baseX, m_baseY, m_topX, m_topY;
        private readonly bool m_capped;
        public CGDgnBox(DPoint3d baseOrigin, DPoint3d topOrigin, DVector3d vectorX, DVector3d vectorY,
            double baseX, double baseY, double topX, double topY, bool capped)
        {
            m_baseOrigin = baseOrigin; m_topOrigin = topOrigin;
            m_vectorX = vectorX; m_vectorY = vectorY;
            m_baseX = baseX; m_baseY = baseY; m_topX = topX; m_topY = topY;
            m_capped = capped;
        }
        public void GetDgnBox(out DPoint3d baseOrigin, out DPoint3d topOrigin, out DVector3d vectorX, out DVector3d vectorY,
            out double baseX, out double baseY, out double topX, out double topY, out bool capped)
        {
            baseOrigin = m_baseOrigin; topOrigin = m_topOrigin;
            vectorX = m_vectorX; vectorY = m_vectorY;
            baseX = m_baseX; baseY = m_baseY; topX = m_topX; topY = m_topY;
            capped = m_capped;
        }
        public void DispatchToDDHandler(NullDDHandler handler) { handler.DDHandle(this); }
    }

    public class CGDgnCone : IDgnCone
    {
        /// <summary>
        /// Each end center pairs with its own radius: centerA with radiusA, and centerB with
        /// radiusB.
        /// </summary>
        private readonly DPoint3d m_centerA, m_centerB;
        private readonly DVector3d m_vectorX, m_vectorY;
        private readonly double m_radiusA, m_radiusB;
        private readonly bool m_capped;
        public CGDgnCone(DPoint3d centerA, DPoint3d centerB, DVector3d vectorX, DVector3d vectorY, double radiusA, double radiusB, bool capped)
        {
            m_centerA = centerA; m_centerB = centerB;
            m_vectorX = vectorX; m_vectorY = vectorY;
            m_radiusA = radiusA; m_radiusB = radiusB;
            m_capped = capped;
        }
        public void GetDgnCone(out DPoint3d centerA, out DPoint3d centerB, out DVector3d vectorX, out DVector3d vectorY,
            out double radiusA, out double radiusB, out bool capped)
        {
            centerA = m_centerA; centerB = m_centerB;
            vectorX = m_vectorX; vectorY = m_vectorY;
            radiusA = m_radiusA; radiusB = m_radiusB;
            capped = m_capped;
        }
        public void DispatchToDDHandler(NullDDHandler handler) { handler.DDHandle(this); }
    }

    public class CGDgnSphere : IDgnSphere
    {
        private readonly DPoint3d m_center;
        private readonly DVector3d m_unitX, m_unitZ;
        /// <summary>
        /// The serializer writes m_radius as radiusXY and m_zScale as radiusZ, and writes m_unitX
        /// and m_unitZ as vectorX and vectorZ.
        /// </summary>
        private readonly double m_radius, m_zScale;
        private readonly Angle m_startLatitude, m_latitudeSweep;
        private readonly bool m_capped;
        public CGDgnSphere(DPoint3d center, DVector3d unitX, DVector3d unitZ, double radius, double zScale,
            Angle startLatitude, Angle latitudeSweep, bool capped)
        {
            m_center = center; m_unitX = unitX; m_unitZ = unitZ;
            m_radius = radius; m_zScale = zScale;
            m_startLatitude = startLatitude; m_latitudeSweep = latitudeSweep;
            m_capped = capped;
        }
        public void GetDgnSphere(out DPoint3d center, out DVector3d unitX, out DVector3d unitZ, out double radius, out double zScale,
            out Angle startLatitude, out Angle latitudeSweep, out bool capped)
        {
            center = m_center; unitX = m_unitX; unitZ = m_unitZ;
            radius = m_radius; zScale = m_zScale;
            startLatitude = m_startLatitude; latitudeSweep = m_latitudeSweep;
            capped = m_capped;
        }
        public void DispatchToDDHandler(NullDDHandler handler) { handler.DDHandle(this); }
    }

    public class CGDgnTorusPipe : IDgnTorusPipe
    {
        private readonly DPoint3d m_center;
        /// <summary>
        /// Stores X and Y vectors, unlike the sphere, which stores X and Z.
        /// </summary>
        private readonly DVector3d m_vectorX, m_vectorY;
        private readonly double m_majorRadius, m_minorRadius;
        private readonly Angle m_sweep;
        private readonly bool m_capped;
        public CGDgnTorusPipe(DPoint3d center, DVector3d vectorX, DVector3d vectorY, double majorRadius, double minorRadius, Angle sweepAngle, bool capped)
        {
            m_center = center; m_vectorX = vectorX; m_vectorY = vectorY;
            m_majorRadius = majorRadius; m_minorRadius = minorRadius;
            m_sweep = sweepAngle; m_capped = capped;
        }
        public void GetDgnTorusPipe(out DPoint3d center, out DVector3d vectorX, out DVector3d vectorY, out double majorRadius,
            out double minorRadius, out Angle sweepAngle, out bool capped)
        {
            center = m_center; vectorX = m_vectorX; vectorY = m_vectorY;
            majorRadius = m_majorRadius; minorRadius = m_minorRadius;
            sweepAngle = m_sweep; capped = m_capped;
        }
        public void DispatchToDDHandler(NullDDHandler handler) { handler.DDHandle(this); }
    }

    public class CGDgnExtrusion : IDgnExtrusion
    {
        private readonly DVector3d m_vector;
        private readonly bool m_capped;
        /// <summary>
        /// Kept as the given reference. The serializer writes it nested, after the vector and the
        /// cap flag.
        /// </summary>
        private readonly ISweepable m_base;
        public CGDgnExtrusion(DVector3d vector, bool capped, ISweepable baseGeometry) { m_vector = vector; m_capped = capped; m_base = baseGeometry; }
        public DVector3d GetExtrusionVector() => m_vector;
        public bool GetCapped() => m_capped;
        public ISweepable GetBaseGeometry() => m_base;
        public void DispatchToDDHandler(NullDDHandler handler) { handler.DDHandle(this); }
    }

    public class CGDgnRotationalSweep : IDgnRotationalSweep
    {
        private readonly DPoint3d m_center;
        private readonly DVector3d m_axis;
        private readonly Angle m_sweep;
        private readonly bool m_capped;
        /// <summary>
        /// Kept as the given reference and written last, with the role baseGeometry.
        /// </summary>
        private readonly ISweepable m_base;
        public CGDgnRotationalSweep(DPoint3d center, DVector3d axis, Angle sweepAngle, bool capped, ISweepable baseGeometry)
        {
            m_center = center; m_axis = axis; m_sweep = sweepAngle; m_capped = capped; m_base = baseGeometry;
        }
        public DPoint3d GetCenter() => m_center;
        public DVector3d GetAxis() => m_axis;
        public Angle GetSweepAngle() => m_sweep;
        public bool GetCapped() => m_capped;
        public ISweepable GetBaseGeometry() => m_base;
        public void DispatchToDDHandler(NullDDHandler handler) { handler.DDHandle(this); }
    }

    public class CGDgnRuledSweep : IDgnRuledSweepConstruction
    {
        /// <summary>
        /// Stays false until SetCapped is called.
        /// </summary>
        private bool m_capped;
        /// <summary>
        /// Contours stay in insertion order, and the serializer keeps that order in the contour
        /// list. Contours() returns this live list, so later AddContour calls show through.
        /// </summary>
        private readonly List<ISweepable> m_contours = new List<ISweepable>();
        public bool GetCapped() => m_capped;
        public int GetContourCount() => m_contours.Count;
        public IEnumerable<ISweepable> Contours() => m_contours;
        public void SetCapped(bool capped) { m_capped = capped; }
        public void AddContour(ISweepable contour) { m_contours.Add(contour); }
        public void DispatchToDDHandler(NullDDHandler handler) { handler.DDHandle(this); }
    }
}
