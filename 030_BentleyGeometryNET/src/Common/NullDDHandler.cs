/*
 * Base class for visitors over the geometry interfaces: it has one virtual no-op DDHandle per
 * shape, chosen at compile time by each geometry class's DispatchToDDHandler. The overloads are
 * independent, and the specific ones do not forward to DDHandle(IGeometry), so overriding only
 * that one catches no polygons or solids. A new shape interface needs its own overload here, or
 * its dispatch call binds to a less specific one such as DDHandle(IGeometry).
 */
namespace Bentley.GeometryNET.Common
{
    /// <summary>
    /// A handler that does nothing for every geometry type. Subclasses override the overloads for
    /// the types they handle; IGeometry.DispatchToDDHandler picks the overload.
    /// </summary>
    public class NullDDHandler
    {
        /// <summary>
        /// Reached only when a dispatching class matches no more specific overload, or when it is
        /// called directly.
        /// </summary>
        public virtual void DDHandle(IGeometry g) { }
        public virtual void DDHandle(ICoordinate g) { }
        public virtual void DDHandle(IPointChain g) { }
        public virtual void DDHandle(ILineSegment g) { }
        public virtual void DDHandle(ILineString g) { }
        public virtual void DDHandle(ICircularArc g) { }
        public virtual void DDHandle(IEllipticArc g) { }
        public virtual void DDHandle(IBsplineCurve g) { }
        public virtual void DDHandle(ITransitionSpiral g) { }
        public virtual void DDHandle(ICurveChain g) { }
        public virtual void DDHandle(IDgnCurveVector g) { }
        public virtual void DDHandle(IGroup g) { }
        public virtual void DDHandle(IPointGroup g) { }
        public virtual void DDHandle(ICurveGroup g) { }
        public virtual void DDHandle(IPolygon g) { }
        public virtual void DDHandle(ICircularDisk g) { }
        public virtual void DDHandle(IEllipticDisk g) { }
        public virtual void DDHandle(ISurfacePatch g) { }
        public virtual void DDHandle(IBsplineSurface g) { }
        public virtual void DDHandle(IIndexedMesh g) { }
        public virtual void DDHandle(IDgnBox g) { }
        public virtual void DDHandle(IDgnCone g) { }
        public virtual void DDHandle(IDgnSphere g) { }
        public virtual void DDHandle(IDgnTorusPipe g) { }
        public virtual void DDHandle(ITorusPipe g) { }
        public virtual void DDHandle(ISphere g) { }
        public virtual void DDHandle(IBlock g) { }
        public virtual void DDHandle(ICircularCylinder g) { }
        public virtual void DDHandle(ICircularCone g) { }
        public virtual void DDHandle(IDgnExtrusion g) { }
        public virtual void DDHandle(IDgnRotationalSweep g) { }
        /// <summary>
        /// Construction types have no overloads of their own; a ruled-sweep construction dispatches
        /// as IDgnRuledSweep.
        /// </summary>
        public virtual void DDHandle(IDgnRuledSweep g) { }
        public virtual void DDHandle(ISolidBySweptSurface g) { }
        public virtual void DDHandle(ISurfaceBySweptCurve g) { }
    }
}
