/*
 * Separates choosing geometry classes from building them. Readers call the New methods and get
 * either finished objects, for types whose values are all known up front, or empty Construction
 * objects that they fill in step by step. Two New methods pick between two result types from the
 * input values. The two static helpers convert between forms without needing a factory instance.
 * CGFactory is the concrete version: it returns this library's CG classes and creates a fresh
 * object on every call.
 */
using System;
using System.Linq;

namespace Bentley.GeometryNET.Common
{
    /// <summary>
    /// Makes the geometry objects that readers build. A subclass chooses the classes.
    /// </summary>
    public abstract class AbstractFactory
    {
        /// <summary>
        /// A coordinate when the two ends coincide, else a line segment.
        /// </summary>
        public abstract IGeometry NewLineSegmentOrCoordinate(DSegment3d segment);
        /// <summary>
        /// A circular arc when the two vectors have equal length (to rounding), else an elliptic arc.
        /// </summary>
        public abstract IPrimitiveCurve NewCircularOrEllipticArc(DEllipse3d arc);
        public abstract ICoordinate NewCoordinate(DPoint3d xyz);
        /// <summary>
        /// The Construction results start empty. The caller adds parts, and ValidateConstruction
        /// reports whether the minimum has been reached.
        /// </summary>
        public abstract IPointChainConstruction NewPointChain();
        public abstract ILineStringConstruction NewLineString();
        public abstract IBsplineCurveConstruction NewBsplineCurve();
        public abstract ITransitionSpiralConstruction NewTransitionSpiral();
        public abstract ICurveChainConstruction NewCurveChain();
        public abstract IPolygonConstruction NewPolygon();
        public abstract ICircularDisk NewCircularDisk(IPlacement placement, double radius);
        public abstract IEllipticDisk NewEllipticDisk(IPlacement placement, double radiusA, double radiusB);
        public abstract ISurfacePatchConstruction NewSurfacePatch();
        public abstract IBsplineSurfaceConstruction NewBsplineSurface();
        public abstract IIndexedMeshConstruction NewIndexedMesh();
        public abstract IDgnBox NewDgnBox(DPoint3d baseOrigin, DPoint3d topOrigin, DVector3d vectorX, DVector3d vectorY,
            double baseX, double baseY, double topX, double topY, bool capped);
        public abstract IDgnCone NewDgnCone(DPoint3d centerA, DPoint3d centerB, DVector3d vectorX, DVector3d vectorY,
            double radiusA, double radiusB, bool capped);
        public abstract IDgnSphere NewDgnSphere(DPoint3d center, DVector3d unitX, DVector3d unitZ, double radius, double zScale,
            Angle startLatitude, Angle latitudeSweep, bool capped);
        public abstract IDgnTorusPipe NewDgnTorusPipe(DPoint3d center, DVector3d vectorX, DVector3d vectorY,
            double majorRadius, double minorRadius, Angle sweepAngle, bool capped);
        public abstract IDgnExtrusion NewDgnExtrusion(DVector3d vector, bool capped, ISweepable baseGeometry);
        public abstract IDgnRotationalSweep NewDgnRotationalSweep(DPoint3d center, DVector3d axis, Angle sweepAngle, bool capped, ISweepable baseGeometry);
        public abstract IDgnRuledSweepConstruction NewDgnRuledSweep();

        /// <summary>
        /// The simplest type that holds the same geometry: a chain of one curve becomes that curve.
        /// Anything else comes back as it is.
        /// </summary>
        public static IGeometry RemapToStrongCGType(IGeometry g, AbstractFactory factory)
        {
            // Only a curve chain with exactly one curve is unwrapped; for example, a chain holding
            // one arc returns that arc. A chain of zero curves, or of two or more, comes back
            // unchanged, and First() is never reached for an empty chain.
            var chain = g as ICurveChain;
            if (chain != null && chain.GetCurveCount() == 1)
                return chain.Curves().First();
            return g;
        }

        /// <summary>
        /// The torus in center-and-vectors form; the vectors are the placement's unit X and Y. False
        /// when the placement has no frame.
        /// </summary>
        public static bool GetDgnTorusPipe(ITorusPipe torus, out DPoint3d center, out DVector3d vectorX, out DVector3d vectorY,
            out double majorRadius, out double minorRadius, out Angle sweepAngle, out bool capped)
        {
            IPlacement placement;
            DVector3d vectorZ;
            // The torus values are read first, so majorRadius, minorRadius, sweepAngle and capped
            // are filled even when the frame step then fails.
            torus.GetTorusPipe(out placement, out majorRadius, out minorRadius, out sweepAngle, out capped);
            // The result is whatever GetNormalizedFrame returns. Its Z vector is dropped, because
            // this form keeps only X and Y.
            return placement.GetNormalizedFrame(out center, out vectorX, out vectorY, out vectorZ);
        }
    }

    /// <summary>
    /// The factory that builds this library's own geometry classes.
    /// </summary>
    public class CGFactory : AbstractFactory
    {
        public override IGeometry NewLineSegmentOrCoordinate(DSegment3d segment)
        {
            // An exact zero test: any nonzero gap, however small, yields a line segment. When the
            // ends coincide, the coordinate takes the start point.
            if (segment.StartPoint.Distance(segment.EndPoint) == 0.0)
                return new CGCoordinate(segment.StartPoint);
            return new CGLineSegment(segment);
        }

        public override IPrimitiveCurve NewCircularOrEllipticArc(DEllipse3d arc)
        {
            // a and b are the lengths of the ellipse's 0 and 90 degree vectors. The placement is
            // built from those same vectors, so both arc types share one frame.
            double a = arc.Vector0.Magnitude, b = arc.Vector90.Magnitude;
            var placement = PlacementZX.FromOriginXY(arc.Center, arc.Vector0, arc.Vector90);
            // The tolerance is relative: 1e-12 times the longer vector. With a = 2 and b = 2 +
            // 1e-12, the gap of 1e-12 is within 2e-12, which gives a circular arc of radius a;
            // with b = 2.001 the result is an elliptic arc. Two zero-length vectors pass the test
            // and give a circle of radius 0.
            if (Math.Abs(a - b) <= 1.0e-12 * Math.Max(a, b))
                return new CGCircularArc(placement, a, arc.StartAngle, arc.SweepAngle);
            return new CGEllipticArc(placement, a, b, arc.StartAngle, arc.SweepAngle);
        }

        /// <summary>
        /// Each of these returns a new object per call, so no two callers share a construction.
        /// </summary>
        public override ICoordinate NewCoordinate(DPoint3d xyz) => new CGCoordinate(xyz);
        public override IPointChainConstruction NewPointChain() => new CGPointChain();
        public override ILineStringConstruction NewLineString() => new CGLineString();
        public override IBsplineCurveConstruction NewBsplineCurve() => new CGBsplineCurve();
        public override ITransitionSpiralConstruction NewTransitionSpiral() => new CGTransitionSpiral();
        public override ICurveChainConstruction NewCurveChain() => new CGCurveChain();
        public override IPolygonConstruction NewPolygon() => new CGPolygon();
        public override ICircularDisk NewCircularDisk(IPlacement placement, double radius) => new CGCircularDisk(placement, radius);
        public override IEllipticDisk NewEllipticDisk(IPlacement placement, double radiusA, double radiusB) => new CGEllipticDisk(placement, radiusA, radiusB);
        public override ISurfacePatchConstruction NewSurfacePatch() => new CGSurfacePatch();
        public override IBsplineSurfaceConstruction NewBsplineSurface() => new CGBsplineSurface();
        public override IIndexedMeshConstruction NewIndexedMesh() => new CGIndexedMesh();

        /// <summary>
        /// The arguments go straight to the CG constructors in the same order, which is also the
        /// order the serializer writes them.
        /// </summary>
        public override IDgnBox NewDgnBox(DPoint3d baseOrigin, DPoint3d topOrigin, DVector3d vectorX, DVector3d vectorY,
            double baseX, double baseY, double topX, double topY, bool capped)
            => new CGDgnBox(baseOrigin, topOrigin, vectorX, vectorY, baseX, baseY, topX, topY, capped);

        public override IDgnCone NewDgnCone(DPoint3d centerA, DPoint3d centerB, DVector3d vectorX, DVector3d vectorY,
            double radiusA, double radiusB, bool capped)
            => new CGDgnCone(centerA, centerB, vectorX, vectorY, radiusA, radiusB, capped);

        public override IDgnSphere NewDgnSphere(DPoint3d center, DVector3d unitX, DVector3d unitZ, double radius, double zScale,
            Angle startLatitude, Angle latitudeSweep, bool capped)
            => new CGDgnSphere(center, unitX, unitZ, radius, zScale, startLatitude, latitudeSweep, capped);

        public override IDgnTorusPipe NewDgnTorusPipe(DPoint3d center, DVector3d vectorX, DVector3d vectorY,
            double majorRadius, double minorRadius, Angle sweepAngle, bool capped)
            => new CGDgnTorusPipe(center, vectorX, vectorY, majorRadius, minorRadius, sweepAngle, capped);

        public override IDgnExtrusion NewDgnExtrusion(DVector3d vector, bool capped, ISweepable baseGeometry)
            => new CGDgnExtrusion(vector, capped, baseGeometry);

        public override IDgnRotationalSweep NewDgnRotationalSweep(DPoint3d center, DVector3d axis, Angle sweepAngle, bool capped, ISweepable baseGeometry)
            => new CGDgnRotationalSweep(center, axis, sweepAngle, capped, baseGeometry);

        public override IDgnRuledSweepConstruction NewDgnRuledSweep() => new CGDgnRuledSweep();
    }
}
