/*
 * Turns each geometry type into a fixed sequence of named calls, so a subclass only has to write
 * primitive values. A caller dispatches a geometry object to one of the DDHandle overrides. Each
 * override reads the object's values, asks StartObject whether to go on, sends its members in a
 * fixed order, and closes with EndObject under the same name. Lists are bracketed by
 * StartEnumeration and EndEnumeration. Nested geometry goes through SerializeMember(IGeometry,
 * ...), and the subclass decides how to write it. The class keeps no state of its own, so any
 * nesting depth or output buffer lives in the subclass.
 */
using System.Collections.Generic;

namespace Bentley.GeometryNET.Common
{
    /// <summary>
    /// Walks geometry as named objects with named members, leaving the output format to a subclass.
    /// Each object is opened with StartObject under its type name, its members are sent through the
    /// SerializeMember overloads, lists go between StartEnumeration and EndEnumeration, and
    /// EndObject closes it. CGJsonParser reads the same names back.
    /// </summary>
    public abstract class AbstractCGSerializer : NullDDHandler
    {
        /// <summary>
        /// Opens the object; when it returns false the object's members and EndObject are skipped.
        /// </summary>
        protected abstract bool StartObject(IGeometry g, string name);
        /// <summary>
        /// Always gets the same geometry and name as the StartObject that opened it, so a subclass
        /// can close whatever it opened by name or with a stack.
        /// </summary>
        protected abstract void EndObject(IGeometry g, string name);
        protected abstract void SerializeMember(LoopType loopType, string name);
        protected abstract void SerializeMember(IPlacement placement, string name);
        protected abstract void SerializeMember(DPoint2d value, string name);
        protected abstract void SerializeMember(DVector2d value, string name);
        protected abstract void SerializeMember(DPoint3d value, string name);
        protected abstract void SerializeMember(DTransform3d value, string name);
        protected abstract void SerializeMember(DVector3d value, string name);
        protected abstract void SerializeMember(double value, string name);
        protected abstract void SerializeMember(string value, string name);
        protected abstract void SerializeMember(Angle value, string name);
        protected abstract void SerializeMember(bool value, string name);
        protected abstract void SerializeMember(int value, string name);
        /// <summary>
        /// roleName is the member name of a nested geometry, such as baseGeometry or exteriorLoop.
        /// It is null when the geometry is an element of a list, so an implementation must accept
        /// null here.
        /// </summary>
        protected abstract void SerializeMember(IGeometry value, string roleName);
        /// <summary>
        /// Brackets a list. Every element between the pair is sent through a SerializeMember
        /// overload, and an empty list still produces the pair with nothing inside.
        /// </summary>
        protected abstract void StartEnumeration(string name);
        protected abstract void EndEnumeration(string name);

        /// <summary>
        /// All five value overloads share one shape: open, send each element under the list's own
        /// name, close. Overload resolution on the element type picks the matching SerializeMember,
        /// so a list of DPoint3d calls the DPoint3d overload once per point.
        /// </summary>
        private void SerializeList(IEnumerable<DPoint3d> values, string name)
        {
            StartEnumeration(name);
            foreach (var value in values)
                SerializeMember(value, name);
            EndEnumeration(name);
        }

        private void SerializeList(IEnumerable<DVector3d> values, string name)
        {
            StartEnumeration(name);
            foreach (var value in values)
                SerializeMember(value, name);
            EndEnumeration(name);
        }

        private void SerializeList(IEnumerable<DPoint2d> values, string name)
        {
            StartEnumeration(name);
            foreach (var value in values)
                SerializeMember(value, name);
            EndEnumeration(name);
        }

        /// <summary>
        /// Used for B-spline weights and knots, and for the mesh's double lists. An empty sequence
        /// still writes its Start and End pair.
        /// </summary>
        private void SerializeList(IEnumerable<double> values, string name)
        {
            StartEnumeration(name);
            foreach (var value in values)
                SerializeMember(value, name);
            EndEnumeration(name);
        }

        /// <summary>
        /// Carries the mesh index lists, whose values are passed through unchanged in the order
        /// they are enumerated.
        /// </summary>
        private void SerializeList(IEnumerable<int> values, string name)
        {
            StartEnumeration(name);
            foreach (var value in values)
                SerializeMember(value, name);
            EndEnumeration(name);
        }

        /// <summary>
        /// Geometry elements go to the IGeometry overload with a null role, because the enclosing
        /// StartEnumeration already carries the list name. The constraint T : IGeometry lets this
        /// one method serve every list of geometry.
        /// </summary>
        private void SerializeList<T>(IEnumerable<T> values, string name) where T : IGeometry
        {
            StartEnumeration(name);
            foreach (var value in values)
                SerializeMember(value, null);
            EndEnumeration(name);
        }

        /// <summary>
        /// The coordinate is read before StartObject, so the getter runs even when the object is
        /// then skipped. Only one member, xyz, is written.
        /// </summary>
        public override void DDHandle(ICoordinate g)
        {
            DPoint3d xyz;
            g.GetCoordinate(out xyz);
            if (StartObject(g, "coordinate"))
            {
                SerializeMember(xyz, "xyz");
                EndObject(g, "coordinate");
            }
        }

        /// <summary>
        /// Points() goes to whichever SerializeList overload matches its element type.
        /// </summary>
        public override void DDHandle(IPointChain g)
        {
            if (StartObject(g, "pointChain"))
            {
                SerializeList(g.Points(), "points");
                EndObject(g, "pointChain");
            }
        }

        /// <summary>
        /// Both ends are fetched in one call before StartObject and are written as startPoint, then
        /// endPoint.
        /// </summary>
        public override void DDHandle(ILineSegment g)
        {
            DPoint3d point0, point1;
            g.GetLineSegment(out point0, out point1);
            if (StartObject(g, "lineSegment"))
            {
                SerializeMember(point0, "startPoint");
                SerializeMember(point1, "endPoint");
                EndObject(g, "lineSegment");
            }
        }

        public override void DDHandle(ILineString g)
        {
            if (StartObject(g, "lineString"))
            {
                SerializeList(g.Points(), "points");
                EndObject(g, "lineString");
            }
        }

        /// <summary>
        /// The arc's four values come from one call before StartObject. The placement goes to its
        /// own overload, so the subclass chooses how to write a frame.
        /// </summary>
        public override void DDHandle(ICircularArc g)
        {
            IPlacement placement;
            double radius;
            Angle startAngle, sweepAngle;
            g.GetCircularArc(out placement, out radius, out startAngle, out sweepAngle);
            if (StartObject(g, "circularArc"))
            {
                SerializeMember(placement, "placement");
                SerializeMember(radius, "radius");
                SerializeMember(startAngle, "startAngle");
                SerializeMember(sweepAngle, "sweepAngle");
                EndObject(g, "circularArc");
            }
        }

        /// <summary>
        /// radiusA and radiusB are written exactly as the arc returns them; no order between them
        /// is imposed here.
        /// </summary>
        public override void DDHandle(IEllipticArc g)
        {
            IPlacement placement;
            double radiusA, radiusB;
            Angle startAngle, sweepAngle;
            g.GetEllipticArc(out placement, out radiusA, out radiusB, out startAngle, out sweepAngle);
            if (StartObject(g, "ellipticArc"))
            {
                SerializeMember(placement, "placement");
                SerializeMember(radiusA, "radiusA");
                SerializeMember(radiusB, "radiusB");
                SerializeMember(startAngle, "startAngle");
                SerializeMember(sweepAngle, "sweepAngle");
                EndObject(g, "ellipticArc");
            }
        }

        /// <summary>
        /// The scalars come before the three lists. Each list is bracketed even when empty, so a
        /// curve without weights writes an empty weight enumeration instead of leaving it out. The
        /// list names are singular: controlPoint, weight and knot.
        /// </summary>
        public override void DDHandle(IBsplineCurve g)
        {
            if (StartObject(g, "bsplineCurve"))
            {
                SerializeMember(g.GetOrder(), "order");
                SerializeMember(g.GetClosed(), "closed");
                SerializeList(g.ControlPoints(), "controlPoint");
                SerializeList(g.Weights(), "weight");
                SerializeList(g.Knots(), "knot");
                EndObject(g, "bsplineCurve");
            }
        }

        /// <summary>
        /// Every getter here is called inside the StartObject branch, so nothing is read for a
        /// skipped spiral. The active fractions go out as plain doubles, and CGTransitionSpiral
        /// defaults them to 0 and 1.
        /// </summary>
        public override void DDHandle(ITransitionSpiral g)
        {
            if (StartObject(g, "transitionSpiral"))
            {
                SerializeMember(g.GetPlacement(), "placement");
                SerializeMember(g.GetSpiralType(), "spiralType");
                SerializeMember(g.GetStartBearing(), "startBearing");
                SerializeMember(g.GetEndBearing(), "endBearing");
                SerializeMember(g.GetStartRadius(), "startRadius");
                SerializeMember(g.GetEndRadius(), "endRadius");
                SerializeMember(g.GetActiveStartFraction(), "activeStartFraction");
                SerializeMember(g.GetActiveEndFraction(), "activeEndFraction");
                EndObject(g, "transitionSpiral");
            }
        }

        /// <summary>
        /// Each curve is written inside the curves enumeration as nested geometry with a null role,
        /// in the order Curves() yields them.
        /// </summary>
        public override void DDHandle(ICurveChain g)
        {
            if (StartObject(g, "curveChain"))
            {
                SerializeList(g.Curves(), "curves");
                EndObject(g, "curveChain");
            }
        }

        /// <summary>
        /// Same shape as lineString, but under its own type name.
        /// </summary>
        public override void DDHandle(IPolygon g)
        {
            if (StartObject(g, "polygon"))
            {
                SerializeList(g.Points(), "points");
                EndObject(g, "polygon");
            }
        }

        /// <summary>
        /// Placement and radius are read before StartObject, as for the circular arc.
        /// </summary>
        public override void DDHandle(ICircularDisk g)
        {
            IPlacement placement;
            double radius;
            g.GetCircularDisk(out placement, out radius);
            if (StartObject(g, "circularDisk"))
            {
                SerializeMember(placement, "placement");
                SerializeMember(radius, "radius");
                EndObject(g, "circularDisk");
            }
        }

        public override void DDHandle(IEllipticDisk g)
        {
            IPlacement placement;
            double radiusA, radiusB;
            g.GetEllipticDisk(out placement, out radiusA, out radiusB);
            if (StartObject(g, "ellipticDisk"))
            {
                SerializeMember(placement, "placement");
                SerializeMember(radiusA, "radiusA");
                SerializeMember(radiusB, "radiusB");
                EndObject(g, "ellipticDisk");
            }
        }

        /// <summary>
        /// The exterior loop is a single nested member with the role exteriorLoop, while holes go
        /// into a holeLoop list with null roles. A patch with no holes still writes the empty list.
        /// </summary>
        public override void DDHandle(ISurfacePatch g)
        {
            if (StartObject(g, "surfacePatch"))
            {
                SerializeMember(g.GetExteriorLoop(), "exteriorLoop");
                SerializeList(g.HoleLoops(), "holeLoop");
                EndObject(g, "surfacePatch");
            }
        }

        public override void DDHandle(IBsplineSurface g)
        {
            if (StartObject(g, "bsplineSurface"))
            {
                // The orders, closure flags and both control point counts come before the lists. A
                // reader therefore has the U and V counts before it meets the flat controlPoint
                // list; for example, a 4 by 3 net has 12 control points.
                SerializeMember(g.GetOrderU(), "orderU");
                SerializeMember(g.GetOrderV(), "orderV");
                SerializeMember(g.GetClosedU(), "closedU");
                SerializeMember(g.GetClosedV(), "closedV");
                SerializeMember(g.GetNumUControlPoint(), "numUControlPoint");
                SerializeMember(g.GetNumVControlPoint(), "numVControlPoint");
                SerializeList(g.ControlPoints(), "controlPoint");
                SerializeList(g.Weights(), "weight");
                SerializeList(g.KnotUs(), "knotU");
                SerializeList(g.KnotVs(), "knotV");
                EndObject(g, "bsplineSurface");
            }
        }

        public override void DDHandle(IIndexedMesh g)
        {
            if (StartObject(g, "indexedMesh"))
            {
                // Eight lists in fixed pairs, each value list followed by the index list that
                // refers into it. Empty lists are written as empty enumerations and are never
                // dropped.
                SerializeList(g.Coords(), "coord");
                SerializeList(g.CoordIndexs(), "coordIndex");
                SerializeList(g.Params(), "param");
                SerializeList(g.ParamIndexs(), "paramIndex");
                SerializeList(g.Normals(), "normal");
                SerializeList(g.NormalIndexs(), "normalIndex");
                SerializeList(g.Colors(), "color");
                SerializeList(g.ColorIndexs(), "colorIndex");
                EndObject(g, "indexedMesh");
            }
        }

        /// <summary>
        /// All nine values come from one GetDgnBox call and are written in that same order, ending
        /// with capped.
        /// </summary>
        public override void DDHandle(IDgnBox g)
        {
            DPoint3d baseOrigin, topOrigin;
            DVector3d vectorX, vectorY;
            double baseX, baseY, topX, topY;
            bool capped;
            g.GetDgnBox(out baseOrigin, out topOrigin, out vectorX, out vectorY, out baseX, out baseY, out topX, out topY, out capped);
            if (StartObject(g, "dgnBox"))
            {
                SerializeMember(baseOrigin, "baseOrigin");
                SerializeMember(topOrigin, "topOrigin");
                SerializeMember(vectorX, "vectorX");
                SerializeMember(vectorY, "vectorY");
                SerializeMember(baseX, "baseX");
                SerializeMember(baseY, "baseY");
                SerializeMember(topX, "topX");
                SerializeMember(topY, "topY");
                SerializeMember(capped, "capped");
                EndObject(g, "dgnBox");
            }
        }

        public override void DDHandle(IDgnCone g)
        {
            DPoint3d centerA, centerB;
            DVector3d vectorX, vectorY;
            double radiusA, radiusB;
            bool capped;
            g.GetDgnCone(out centerA, out centerB, out vectorX, out vectorY, out radiusA, out radiusB, out capped);
            if (StartObject(g, "dgnCone"))
            {
                SerializeMember(centerA, "centerA");
                SerializeMember(centerB, "centerB");
                SerializeMember(vectorX, "vectorX");
                SerializeMember(vectorY, "vectorY");
                SerializeMember(radiusA, "radiusA");
                SerializeMember(radiusB, "radiusB");
                SerializeMember(capped, "capped");
                EndObject(g, "dgnCone");
            }
        }

        /// <summary>
        /// Four values go out under names that differ from their locals: unitX as vectorX, unitZ as
        /// vectorZ, radius as radiusXY and zScale as radiusZ. Anything reading this output must use
        /// the written names.
        /// </summary>
        public override void DDHandle(IDgnSphere g)
        {
            DPoint3d center;
            DVector3d unitX, unitZ;
            double radius, zScale;
            Angle startLatitude, latitudeSweep;
            bool capped;
            g.GetDgnSphere(out center, out unitX, out unitZ, out radius, out zScale, out startLatitude, out latitudeSweep, out capped);
            if (StartObject(g, "dgnSphere"))
            {
                SerializeMember(center, "center");
                SerializeMember(unitX, "vectorX");
                SerializeMember(unitZ, "vectorZ");
                SerializeMember(radius, "radiusXY");
                SerializeMember(zScale, "radiusZ");
                SerializeMember(startLatitude, "startLatitude");
                SerializeMember(latitudeSweep, "latitudeSweep");
                SerializeMember(capped, "capped");
                EndObject(g, "dgnSphere");
            }
        }

        public override void DDHandle(IDgnTorusPipe g)
        {
            DPoint3d center;
            DVector3d vectorX, vectorY;
            double majorRadius, minorRadius;
            Angle sweepAngle;
            bool capped;
            g.GetDgnTorusPipe(out center, out vectorX, out vectorY, out majorRadius, out minorRadius, out sweepAngle, out capped);
            if (StartObject(g, "dgnTorusPipe"))
            {
                SerializeMember(center, "center");
                SerializeMember(vectorX, "vectorX");
                SerializeMember(vectorY, "vectorY");
                SerializeMember(majorRadius, "majorRadius");
                SerializeMember(minorRadius, "minorRadius");
                SerializeMember(sweepAngle, "sweepAngle");
                SerializeMember(capped, "capped");
                EndObject(g, "dgnTorusPipe");
            }
        }

        /// <summary>
        /// The extrusion vector and the cap flag come before the base, which is nested with the
        /// role baseGeometry.
        /// </summary>
        public override void DDHandle(IDgnExtrusion g)
        {
            if (StartObject(g, "dgnExtrusion"))
            {
                SerializeMember(g.GetExtrusionVector(), "extrusionVector");
                SerializeMember(g.GetCapped(), "capped");
                SerializeMember(g.GetBaseGeometry(), "baseGeometry");
                EndObject(g, "dgnExtrusion");
            }
        }

        /// <summary>
        /// Same layout as the extrusion, with center, axis and sweep angle written ahead of capped
        /// and the nested base.
        /// </summary>
        public override void DDHandle(IDgnRotationalSweep g)
        {
            if (StartObject(g, "dgnRotationalSweep"))
            {
                SerializeMember(g.GetCenter(), "center");
                SerializeMember(g.GetAxis(), "axis");
                SerializeMember(g.GetSweepAngle(), "sweepAngle");
                SerializeMember(g.GetCapped(), "capped");
                SerializeMember(g.GetBaseGeometry(), "baseGeometry");
                EndObject(g, "dgnRotationalSweep");
            }
        }

        /// <summary>
        /// capped comes before the contour list. Each contour is nested with a null role, in the
        /// order Contours() yields them.
        /// </summary>
        public override void DDHandle(IDgnRuledSweep g)
        {
            if (StartObject(g, "dgnRuledSweep"))
            {
                SerializeMember(g.GetCapped(), "capped");
                SerializeList(g.Contours(), "contour");
                EndObject(g, "dgnRuledSweep");
            }
        }
    }
}
