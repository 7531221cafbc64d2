/*
 * Decodes a FlatBuffers-encoded geometry buffer into geometry objects built by an AbstractFactory.
 * SetBuffer checks a fixed eight-byte signature and wraps the bytes after it. Read then fetches
 * the root VariantGeometry, and FBVariantGeometryToAnyCG switches on its union tag to pick a
 * per-type converter. Each converter copies coordinates out of the FlatBuffers tables, feeds them
 * to a factory-made construction object and usually returns it only if ValidateConstruction
 * accepts it, otherwise null. Curve vectors and sweeps call back into the dispatcher for their
 * children, so every nested call shares m_factory and m_bb.
 */
using System;
using System.Linq;
using FlatBuffers;
using Bentley.GeometryNET;
using Bentley.GeometryNET.Common;

namespace Bentley.GeometryNET.FB
{
    class CGFBReader
        {
        /// <summary>
        /// Codes read from CurveVector.Type(): 1 is an open chain, 2 and 3 are closed loops, and 4
        /// is a parity region whose children are themselves curve vectors. Any other value makes
        /// FBCurveVectorToCG return null.
        /// </summary>
        const int OpenBoundaryType = 1;
        const int OuterBoundaryType = 2;
        const int InnerBoundaryType = 3;
        const int ParityRegionBoundaryType = 4;
        /// <summary>
        /// Only polyfaces whose MeshStyle equals this value are converted;
        /// FBVariantGeometryPolyfaceToCG returns null for any other style.
        /// </summary>
        const int PolyfaceMeshStyle = 1;

        /// <summary>
        /// Buffer positioned just past the signature. It is null until SetBuffer succeeds and is
        /// reset to null when SetBuffer fails, and Read depends on it having been set by a
        /// successful SetBuffer.
        /// </summary>
        ByteBuffer m_bb; 
        /// <summary>
        /// Creates every geometry object this reader returns, including the children of curve
        /// vectors and sweeps.
        /// </summary>
        AbstractFactory m_factory;
        internal CGFBReader (AbstractFactory factory)
            {
            m_bb   = null;
            m_factory = factory;
            }

        /// <summary>
        /// Returns true and keeps a buffer only when the array is longer than eight bytes and
        /// begins with the expected eight-character signature. An array of exactly eight bytes is
        /// rejected even if the signature matches. The previous buffer is dropped first, so a
        /// failed call leaves the reader with no buffer.
        /// </summary>
        internal bool SetBuffer (byte[] bytes)
            {
            m_bb = null;
            if (bytes.Length > 8
                && bytes[0] == 'b' && bytes[1] == 'g' && bytes[2] == '0'
                && bytes[3]=='0'   && bytes[4] == '0' && bytes[5] == '1'
                && bytes[6] == 'f' && bytes[7] == 'b'
                )
                {
                // Starting the ByteBuffer at position 8 makes GetRootAsVariantGeometry read the
                // root offset from the first byte after the signature.
                m_bb = new ByteBuffer (bytes, 8);
                return true;
                }
            return false;
            }

        /// <summary>
        /// Copies the three components one for one; no scaling or normalization is applied.
        /// </summary>
        internal DVector3d FBDVector3dToBGNetDVector3d(FlatBuffers.DVector3d fbVector)
            {
            return new DVector3d(fbVector.X (), fbVector.Y(), fbVector.Z());
            }


        internal DPoint3d FBDPoint3dToBGNetDPoint3d (FlatBuffers.DPoint3d fbPoint)
            {
            return new DPoint3d (fbPoint.X(), fbPoint.Y(), fbPoint.Z());
            }

        /// <summary>
        /// The FlatBuffers ray stores its origin as X, Y, Z and its direction as Ux, Uy, Uz. The
        /// direction is copied as stored, not normalized.
        /// </summary>
        internal DRay3d FBDRay3dToBGNetDRay3d(FlatBuffers.DRay3d fbRay)
            {
            return new DRay3d(new DPoint3d(fbRay.X(), fbRay.Y(), fbRay.Z()),
                new DVector3d(fbRay.Ux(), fbRay.Uy(), fbRay.Uz()));
            }

        /// <summary>
        /// Like every FBVariantGeometry...ToCG method, this one re-checks the union tag and returns
        /// null on a mismatch, so it gives a correct answer whether it is called directly or
        /// through FBVariantGeometryToAnyCG. The factory result is returned without a
        /// ValidateConstruction check.
        /// </summary>
        internal IGeometry FBVariantGeometryLineSegmentToCG (FlatBuffers.VariantGeometry fbVariantGeometry)
            {
            byte type = fbVariantGeometry.GeometryType();
            if (type == FlatBuffers.VariantGeometryUnion.LineSegment)
                {
                // The union is read in two steps: Geometry fills the LineSegment table, then
                // Segment fills the DSegment3d struct that holds the six endpoint coordinates.
                var segmentA = new FlatBuffers.LineSegment();
                fbVariantGeometry.Geometry(segmentA);
                var segmentB = new FlatBuffers.DSegment3d();
                segmentA.Segment(segmentB);
                DSegment3d segment = new DSegment3d (segmentB.Point0X(), segmentB.Point0Y(), segmentB.Point0Z(),
                    segmentB.Point1X(), segmentB.Point1Y(), segmentB.Point1Z());
                return m_factory.NewLineSegmentOrCoordinate(segment);
                }
            return null;
            }
        /// <summary>
        /// Builds a DEllipse3d from the center, the vector at angle zero, the vector at ninety
        /// degrees, and the start and sweep angles stored in radians. It hands the ellipse to
        /// NewCircularOrEllipticArc and returns that result without validation.
        /// </summary>
        internal IPrimitiveCurve FBVariantGeometryEllipticArcToCG(FlatBuffers.VariantGeometry fbVariantGeometry)
            {
            byte type = fbVariantGeometry.GeometryType();
            if (type == FlatBuffers.VariantGeometryUnion.EllipticArc)
                {
                var arcA = new FlatBuffers.EllipticArc();
                fbVariantGeometry.Geometry(arcA);
                var arcB = new FlatBuffers.DEllipse3d();
                arcA.Arc(arcB);
                DEllipse3d arc = new DEllipse3d(
                    arcB.CenterX(), arcB.CenterY(), arcB.CenterZ(),
                    arcB.Vector0X(), arcB.Vector0Y(), arcB.Vector0Z(),
                    arcB.Vector90X(), arcB.Vector90Y(), arcB.Vector90Z(),
                    Angle.FromRadians(arcB.StartRadians()),
                    Angle.FromRadians(arcB.SweepRadians()));
                return m_factory.NewCircularOrEllipticArc(arc);
                }
            return null;            
            }
        /// <summary>
        /// Poles arrive as a flat array of doubles, three per pole. Weights and knots are copied in
        /// stored order with no count check here. ValidateConstruction alone decides whether poles,
        /// weights, knots, order and closure agree, and a rejected curve yields null.
        /// </summary>
        internal IPrimitiveCurve FBVariantGeometryBsplineCurveToCG(FlatBuffers.VariantGeometry fbVariantGeometry)
            {
            byte type = fbVariantGeometry.GeometryType();

            if (type == FlatBuffers.VariantGeometryUnion.BsplineCurve)
                {
                // This has BsplineCurve id, no need to check the union type.
                var curve = m_factory.NewBsplineCurve();
                var fbCurve = new FlatBuffers.BsplineCurve();
                fbVariantGeometry.Geometry(fbCurve);
                int numData = fbCurve.PolesLength();
                // Integer division drops any leftover doubles; for example, 13 doubles give 13 / 3
                // = 4 poles, and the last double is never read.
                int numPoles = numData / 3;
                for (int i = 0; i < numPoles; i++)
                    {
                    curve.AddControlPoint(new DPoint3d(
                        fbCurve.Poles(3 * i), fbCurve.Poles(3 * i + 1), fbCurve.Poles(3 * i + 2)));
                    }
                int numWeights = fbCurve.WeightsLength();
                for (int i = 0; i < numWeights; i++)
                    curve.AddWeight(fbCurve.Weights(i));

                int numKnots = fbCurve.KnotsLength();
                for (int i = 0; i < numKnots; i++)
                    curve.AddKnot(fbCurve.Knots(i));

                // Order and closure are set after all control data has been added. Any nonzero
                // Closed byte means closed.
                curve.SetOrder(fbCurve.Order());
                curve.SetClosed(ByteToBool(fbCurve.Closed()));
                if (curve.ValidateConstruction())
                    return curve;
                }
            return null;
            }

        /// <summary>
        /// Unpacks points three doubles at a time, the same way as the B-spline poles. It returns
        /// null when ValidateConstruction rejects the accumulated line string.
        /// </summary>
        internal IPrimitiveCurve FBVariantGeometryLineStringToCG(FlatBuffers.VariantGeometry fbVariantGeometry)
            {
            byte type = fbVariantGeometry.GeometryType();
            if (type == FlatBuffers.VariantGeometryUnion.LineString)
                {
                var accumulator = m_factory.NewLineString();
                var fbLineString = new FlatBuffers.LineString();
                fbVariantGeometry.Geometry(fbLineString);
                int numData = fbLineString.PointsLength();
                int numPoint = numData / 3;
                for (int i = 0; i < numPoint; i++)
                    {
                    accumulator.AddPoint(new DPoint3d(
                         fbLineString.Points(3 * i), fbLineString.Points (3 * i + 1), fbLineString.Points(3 * i + 2)));
                    }
                if (accumulator.ValidateConstruction())
                    return accumulator;
                }
            return null;
            }
        /// <summary>
        /// Each point is wrapped in its own coordinate geometry from NewCoordinate before it is
        /// added to the point chain. The line string above, by contrast, takes raw DPoint3d values.
        /// </summary>
        internal IGeometry FBVariantGeometryPointStringToCG(FlatBuffers.VariantGeometry fbVariantGeometry)
            {
            byte type = fbVariantGeometry.GeometryType();
            if (type == FlatBuffers.VariantGeometryUnion.PointString)
                {
                var accumulator = m_factory.NewPointChain();
                var fbPointString = new FlatBuffers.PointString();
                fbVariantGeometry.Geometry(fbPointString);
                int numData = fbPointString.PointsLength();
                int numPoint = numData / 3;
                for (int i = 0; i < numPoint; i++)
                    {
                    var dest = m_factory.NewCoordinate(new DPoint3d(
                         fbPointString.Points(3 * i), fbPointString.Points(3 * i + 1), fbPointString.Points(3 * i + 2)));
                    accumulator.AddPoint (dest);
                    }
                if (accumulator.ValidateConstruction())
                    return accumulator;
                }
            return null;
            }
        internal IPrimitiveCurve FBVariantGeometryInterpolationCurveToCG(FlatBuffers.VariantGeometry fbVariantGeometry)
            {
            byte type = fbVariantGeometry.GeometryType();
            if (type == FlatBuffers.VariantGeometryUnion.InterpolationCurve)
                {
                }
            return null;
            }
        internal IPrimitiveCurve FBVariantGeometryAkimaCurveToCG(FlatBuffers.VariantGeometry fbVariantGeometry)
            {
            byte type = fbVariantGeometry.GeometryType();
            if (type == FlatBuffers.VariantGeometryUnion.AkimaCurve)
                {
                }
            return null;
            }


        /// <summary>
        /// Only the translation column and the X and Y columns of the 3x4 matrix reach the
        /// placement. The Z column (Axz, Ayz, Azz) is read into the DTransform3d but is not passed
        /// to PlacementZX.FromOriginXY.
        /// </summary>
        internal IPlacement  FBDTransform3dToBGNetDTransform3d(FlatBuffers.DTransform3d fbTransform)
            {
            // Arguments go row by row: each row lists its x, y and z column entries, then the w
            // entry, which holds the translation.
            DTransform3d transform3d
                = new DTransform3d(
                    fbTransform.Axx(), fbTransform.Axy(), fbTransform.Axz(), fbTransform.Axw(),
                    fbTransform.Ayx(), fbTransform.Ayy(), fbTransform.Ayz(), fbTransform.Ayw(),
                    fbTransform.Azx(), fbTransform.Azy(), fbTransform.Azz(), fbTransform.Azw()
                );
            return PlacementZX.FromOriginXY(transform3d.Translation, transform3d.ColumnX, transform3d.ColumnY);
            }
            
        /// <summary>
        /// The spiral type code becomes a string through DSpiral2d.TypeCodeToString, and the stored
        /// start and end curvatures become radii through DSpiral2d.CurvatureToRadius. Bearings are
        /// stored in radians. FractionA and FractionB are passed unchanged as the active start and
        /// end fractions, and the spiral is returned only if ValidateConstruction accepts it.
        /// </summary>
        internal IPrimitiveCurve FBVariantGeometryTransitionSpiralToCG(FlatBuffers.VariantGeometry fbVariantGeometry)
            {
            byte type = fbVariantGeometry.GeometryType();
            if (type == FlatBuffers.VariantGeometryUnion.TransitionSpiral)
                {
                var transitionA = new FlatBuffers.TransitionSpiral();
                fbVariantGeometry.Geometry (transitionA);
                // Unlike the solids below, Detail here returns the nested table itself rather than
                // filling an object the caller supplies.
                var transitionB = transitionA.Detail();
                var spiral = m_factory.NewTransitionSpiral();
                var placement = this.FBDTransform3dToBGNetDTransform3d(transitionB.Transform());
                spiral.SetPlacement(placement);
                spiral.SetSpiralType(DSpiral2d.TypeCodeToString(transitionB.SpiralType()));
                spiral.SetStartBearing(Angle.FromRadians(transitionB.Bearing0Radians()));
                spiral.SetEndBearing(Angle.FromRadians(transitionB.Bearing1Radians()));
                spiral.SetStartRadius(DSpiral2d.CurvatureToRadius(transitionB.Curvature0()));
                spiral.SetEndRadius(DSpiral2d.CurvatureToRadius(transitionB.Curvature1()));
                spiral.SetActiveStartFraction(transitionB.FractionA());
                spiral.SetActiveEndFraction(transitionB.FractionB());
                if (spiral.ValidateConstruction())
                    return spiral;
                }
            return null;
            }

        /// <summary>
        /// True for open, outer and inner boundaries, the codes whose children form one chain; the
        /// parity-region code 4 is excluded.
        /// </summary>
        bool IsAnyChainBoundaryType (int t)
            {
            return t == OpenBoundaryType
                || t == OuterBoundaryType
                || t == InnerBoundaryType;
            }
        bool IsClosedChainBoundaryType(int t)
            {
            return t == OuterBoundaryType
                || t == InnerBoundaryType;
            }
        bool IsOpenChainBoundaryType(int t)
            {
            return t == OpenBoundaryType;
            }
        bool IsParityRegionBoundaryType(int t)
            {
            return t == ParityRegionBoundaryType;
            }

        // convert caller's FB CurveVector iff it is a curve chain
        internal ICurveChain FBCurveVectorToCGCurveChain (FlatBuffers.CurveVector fbCurveVector)
            {
            if (IsAnyChainBoundaryType (fbCurveVector.Type ()))
                {
                int numChild = fbCurveVector.CurvesLength();
                // One VariantGeometry accessor is reused for every child; Curves repositions it
                // for index i, and each child is fully converted before the next iteration moves
                // it.
                var childA = new FlatBuffers.VariantGeometry();
                ICurveChainConstruction accumulator = m_factory.NewCurveChain();
                for (int i = 0; i < numChild; i++)
                    {
                    var fbChildA = fbCurveVector.Curves (childA, i);
                    if (fbChildA != null)
                        {
                        var cgChild = FBVariantGeometryToAnyCG(fbChildA);
                        var curve = cgChild as IPrimitiveCurve;
                        if (curve != null)
                            accumulator.AddCurve(curve);
                        }
                    }
                if (accumulator.ValidateConstruction())
                    return accumulator;
                }
            return null;
            }
        // convert to loop type with "simple" cg type for case in which caller has already checked for a single child.
        internal IGeometry FBCurveVectorToStrongCGLoopType (FlatBuffers.CurveVector fbCurveVector, bool expectClosed)
            {
            if (IsClosedChainBoundaryType(fbCurveVector.Type()))
                {
                int numChild = fbCurveVector.CurvesLength();
                if (numChild != 1)
                    return null;

                var childA = new FlatBuffers.VariantGeometry();
                ICurveChainConstruction accumulator = m_factory.NewCurveChain();
                for (int i = 0; i < numChild; i++)
                    {
                    var fbChildA = fbCurveVector.Curves(childA, i);
                    if (fbChildA != null)
                        {
                        var cgChild = FBVariantGeometryToAnyCG(fbChildA);
                        if (cgChild is IPolygon)
                            return cgChild;
                        if (cgChild is ICircularDisk)
                            return cgChild;
                        if (cgChild is IEllipticDisk)
                            return cgChild;
                        // The else-if chain means an object that implements both IEllipticArc and
                        // ICircularArc is handled as an elliptic arc. Line string points are
                        // copied as stored, and no closing point is added here.
                        if (cgChild is ILineString)
                            {
                            ILineString lines = cgChild as ILineString;
                            var polygon = m_factory.NewPolygon();
                            foreach (var xyz in lines.Points())
                                polygon.AddPoint(xyz);
                            // If the copied polygon fails validation, control leaves the
                            // single-iteration loop and the method returns null instead of trying
                            // any other type.
                            if (polygon.ValidateConstruction())
                                return polygon;
                            }
                        else if (cgChild is IEllipticArc)
                            {
                            IPlacement placement;
                            double a,b;
                            Angle startAngle, sweepAngle;
                            (cgChild as IEllipticArc).GetEllipticArc(
                                        out placement, out a, out b, out startAngle, out sweepAngle);
                            // A full sweep yields a disk with the arc's placement and both axis
                            // lengths; a partial elliptic arc falls through to null.
                            if (sweepAngle.IsFullCircle)
                                return m_factory.NewEllipticDisk(placement, a, b);
                            }
                        else if (cgChild is ICircularArc)
                            {
                            IPlacement placement;
                            double radius;
                            Angle startAngle, sweepAngle;
                            (cgChild as ICircularArc).GetCircularArc(out placement, out radius, out startAngle, out sweepAngle);
                            // Same rule for circular arcs: a full sweep gives a disk with the
                            // arc's placement and radius, and anything less gives null.
                            if (sweepAngle.IsFullCircle)
                                return m_factory.NewCircularDisk(placement, radius);     
                            }
                        }
                    }
                }
            return null;
            }
        /// <summary>
        /// Dispatcher entry for a CurveVector union member. It always asks for the simplest result
        /// type and passes expectClosed as true.
        /// </summary>
        internal IGeometry FBVariantGeometryCurveVectorToCG (FlatBuffers.VariantGeometry fbVariantGeometry)
            {
            byte type = fbVariantGeometry.GeometryType();
            if (type == FlatBuffers.VariantGeometryUnion.CurveVector)
                {
                var fbCurveVector = new FlatBuffers.CurveVector();
                fbVariantGeometry.Geometry(fbCurveVector);
                return FBCurveVectorToCG(fbCurveVector, true, true);
                }
            return null;
            }
            
        /// <summary>
        /// Maps a curve vector to geometry by its boundary code. For a closed loop with one child
        /// and simplestCGType set, it first tries FBCurveVectorToStrongCGLoopType; otherwise the
        /// loop becomes a surface patch whose exterior is the loop's curve chain. An open chain
        /// becomes a curve chain, and a parity region becomes one patch with holes. Null input,
        /// unknown codes and failed validations return null.
        /// </summary>
        internal IGeometry FBCurveVectorToCG(FlatBuffers.CurveVector fbCurveVector, bool simplestCGType, bool expectClosed)
            {
            if (fbCurveVector == null)
                return null;
            int type = fbCurveVector.Type();

            if (IsClosedChainBoundaryType(type))
                    {
                    int numChild = fbCurveVector.CurvesLength();
                    // For example, a closed vector holding one full circular arc returns a
                    // circular disk here, while one holding two arcs skips this step and builds a
                    // patch.
                    if (numChild == 1 && simplestCGType)
                        {
                        var simpleLoopType = this.FBCurveVectorToStrongCGLoopType(fbCurveVector, expectClosed);
                        if (simpleLoopType != null)
                            return simpleLoopType;
                        }
                    // If the patch fails validation, control falls through the open and
                    // parity-region tests, which cannot match a closed code, and reaches the final
                    // return null.
                    var loop = this.FBCurveVectorToCGCurveChain(fbCurveVector);
                    ISurfacePatchConstruction patch = m_factory.NewSurfacePatch();
                    patch.SetExteriorLoop(loop);
                    if (patch.ValidateConstruction())
                        return patch;
                    }
            if (IsOpenChainBoundaryType(type))
                {
                return this.FBCurveVectorToCGCurveChain(fbCurveVector);
                }
            if (IsParityRegionBoundaryType(type))
                {
                // The patch is created before any child is read, and it is validated even when no
                // child produced a loop.
                ISurfacePatchConstruction surface = m_factory.NewSurfacePatch();
                var numChild = fbCurveVector.CurvesLength();
                var childA = new FlatBuffers.VariantGeometry();
                // numLoop counts only children that produced a chain, so a first child that fails
                // to convert does not take the exterior slot; in that case the second child
                // becomes the exterior.
                int numLoop = 0;
                for (var i = 0; i < numChild; i++)
                    {
                    var fbChildA = fbCurveVector.Curves(childA, i);
                    var childType = fbChildA.GeometryType();
                    if (fbChildA != null && childType == FlatBuffers.VariantGeometryUnion.CurveVector)
                        {
                        var childB = new FlatBuffers.CurveVector();
                        fbChildA.Geometry(childB);
                        ICurveChain curveChain = this.FBCurveVectorToCGCurveChain(childB);
                        if (curveChain != null)
                            {
                            // The post-increment compares the old count, so the first successful
                            // chain is set as the exterior and every later one is added as a hole.
                            // The children's own outer or inner codes are not consulted; stored
                            // order alone decides.
                            if(numLoop++ == 0)
                                surface.SetExteriorLoop(curveChain);
                            else
                                surface.AddHoleLoop(curveChain);
                            }
                        }
                    }
                if (surface.ValidateConstruction())
                    return surface;
                }
                
            return null;
            }


        /// <summary>
        /// Any nonzero byte reads as true, so a flag stored as 1 or as 255 both mean true.
        /// </summary>
        internal bool ByteToBool (byte b)
            {
            return b != 0;
            }
      


        /// <summary>
        /// Passes both end centers, the two section vectors, the radius at each end and the capped
        /// flag straight to NewDgnCone. The factory result is returned without
        /// ValidateConstruction.
        /// </summary>
        internal IGeometry FBVariantGeometryDgnConeToCG (FlatBuffers.VariantGeometry fbVariantGeometry)
            {
            byte type = fbVariantGeometry.GeometryType();
            if (type == FlatBuffers.VariantGeometryUnion.DgnCone)
                {
                // As with the other solids, the union member holds a nested detail that is filled
                // in a second step by Detail.
                var geometryA = new FlatBuffers.DgnCone();
                fbVariantGeometry.Geometry(geometryA);
                var geometryB = new FlatBuffers.DgnConeDetail();
                geometryA.Detail(geometryB);

                return m_factory.NewDgnCone(
                    new DPoint3d(
                        geometryB.CenterAX(), geometryB.CenterAY(), geometryB.CenterAZ()),
                    new DPoint3d(
                        geometryB.CenterBX(), geometryB.CenterBY(), geometryB.CenterBZ()),
                    new DVector3d(
                        geometryB.Vector0X(), geometryB.Vector0Y(), geometryB.Vector0Z()),
                    new DVector3d(
                        geometryB.Vector90X(), geometryB.Vector90Y(), geometryB.Vector90Z()),
                    geometryB.RadiusA(),
                    geometryB.RadiusB(),
                    this.ByteToBool(geometryB.Capped()));
                }
            return null;
            }
        /// <summary>
        /// Reads a full local-to-world transform. The w column is the center, the first column
        /// gives the X direction and the third column the Z direction. TryNormalize splits each
        /// column into a unit vector and a magnitude, r for X and s for Z, and both magnitudes are
        /// passed to NewDgnSphere. The second column is never read. If either column cannot be
        /// normalized, null is returned.
        /// </summary>
        internal IGeometry FBVariantGeometryDgnSphereToCG (FlatBuffers.VariantGeometry fbVariantGeometry)
            {
            byte type = fbVariantGeometry.GeometryType();
            if (type == FlatBuffers.VariantGeometryUnion.DgnSphere)
                {
                var geometryA = new FlatBuffers.DgnSphere();
                fbVariantGeometry.Geometry(geometryA);
                var geometryB = new FlatBuffers.DgnSphereDetail();
                geometryA.Detail(geometryB);
                FlatBuffers.DTransform3d fbTransform = new FlatBuffers.DTransform3d();
                geometryB.LocalToWorld(fbTransform);
                // Translation entries Axw, Ayw and Azw form the center.
                DPoint3d center = new DPoint3d(fbTransform.Axw(), fbTransform.Ayw(), fbTransform.Azw());
                // Vectors are read down a column (Axx, Ayx, Azx), not along a row.
                DVector3d vectorX = new DVector3d(fbTransform.Axx(), fbTransform.Ayx(), fbTransform.Azx());
                DVector3d vectorZ = new DVector3d(fbTransform.Axz(), fbTransform.Ayz(), fbTransform.Azz());
                DVector3d unitX, unitZ;
                double r, s;
                // Short-circuit evaluation means that when X fails, Z is never normalized; unitZ
                // and s are not used on that path.
                if (vectorX.TryNormalize(out unitX, out r)
                    && vectorZ.TryNormalize(out unitZ, out s)
                    )
                    {
                    return m_factory.NewDgnSphere(center, unitX, unitZ, r, s,
                            Angle.FromRadians(geometryB.StartLatitudeRadians()),
                            Angle.FromRadians(geometryB.LatitudeSweepRadians()),
                            this.ByteToBool(geometryB.Capped())
                            );
                    }
                }
            return null;
            }
        /// <summary>
        /// Forwards the center, the X and Y frame vectors, the major and minor radii, the sweep in
        /// radians and the capped flag to NewDgnTorusPipe without validating the result here.
        /// </summary>
        internal IGeometry FBVariantGeometryDgnTorusPipeToCG (FlatBuffers.VariantGeometry fbVariantGeometry)
            {
            byte type = fbVariantGeometry.GeometryType();
            if (type == FlatBuffers.VariantGeometryUnion.DgnTorusPipe)
                {
                var geometryA = new FlatBuffers.DgnTorusPipe();
                fbVariantGeometry.Geometry(geometryA);
                var geometryB = new FlatBuffers.DgnTorusPipeDetail();
                geometryA.Detail(geometryB);
                return m_factory.NewDgnTorusPipe(
                    new DPoint3d(
                        geometryB.CenterX(), geometryB.CenterY(), geometryB.CenterZ()),
                    new DVector3d(
                        geometryB.VectorXX(), geometryB.VectorXY(), geometryB.VectorXZ()),
                    new DVector3d(
                        geometryB.VectorYX(), geometryB.VectorYY(), geometryB.VectorYZ()),
                    geometryB.MajorRadius(),
                    geometryB.MinorRadius(),
                    Angle.FromRadians(geometryB.SweepRadians()),
                    this.ByteToBool(geometryB.Capped())
                    );                
                }
            return null;
            }

        /// <summary>
        /// Forwards the base and top origins, the X and Y direction vectors, the base and top sizes
        /// along X and Y, and the capped flag to NewDgnBox, returning its result directly.
        /// </summary>
        internal IGeometry FBVariantGeometryDgnBoxToCG(FlatBuffers.VariantGeometry fbVariantGeometry)
            {
            byte type = fbVariantGeometry.GeometryType();
            if (type == FlatBuffers.VariantGeometryUnion.DgnBox)
                {
                var geometryA = new FlatBuffers.DgnBox();
                fbVariantGeometry.Geometry(geometryA);
                var geometryB = new FlatBuffers.DgnBoxDetail();
                geometryA.Detail(geometryB);
                return m_factory.NewDgnBox(
                    new DPoint3d(
                        geometryB.BaseOriginX(), geometryB.BaseOriginY(), geometryB.BaseOriginZ()),
                    new DPoint3d(
                        geometryB.TopOriginX(), geometryB.TopOriginY(), geometryB.TopOriginZ()),
                    new DVector3d(
                        geometryB.VectorXX(), geometryB.VectorXY(), geometryB.VectorXZ()),
                    new DVector3d(
                        geometryB.VectorYX(), geometryB.VectorYY(), geometryB.VectorYZ()),
                    geometryB.BaseX(),
                    geometryB.BaseY(),
                    geometryB.TopX(),
                    geometryB.TopY(),
                    this.ByteToBool(geometryB.Capped())
                    );
                }
            return null;
            }

        /// <summary>
        /// The base curve is converted with simplestCGType set to true and expectClosed set to the
        /// capped flag. A single closed line string, circle or ellipse therefore arrives as a
        /// polygon or disk. The extrusion is built only if that result implements ISweepable;
        /// otherwise the method returns null.
        /// </summary>
        internal IGeometry FBVariantGeometryDgnExtrusionToCG(FlatBuffers.VariantGeometry fbVariantGeometry)
            {
            byte type = fbVariantGeometry.GeometryType();
            if (type == FlatBuffers.VariantGeometryUnion.DgnExtrusion)
                {
                var geometryA = new FlatBuffers.DgnExtrusion();
                fbVariantGeometry.Geometry(geometryA);

                DVector3d vector = this.FBDVector3dToBGNetDVector3d(geometryA.ExtrusionVector());
                bool capped = this.ByteToBool(geometryA.Capped());
                var fbCurve = geometryA.BaseCurve();
                // We'd like to return the possible line string, circle, or ellipse as a surface.
                var curve = this.FBCurveVectorToCG(geometryA.BaseCurve(), true, capped);
                // A missing base curve makes FBCurveVectorToCG return null, which fails this test,
                // so the whole extrusion becomes null.
                if (curve is ISweepable)
                    return m_factory.NewDgnExtrusion(vector, capped, curve as ISweepable);
                }
            return null;
            }
        /// <summary>
        /// The axis ray supplies the rotation origin and direction, and the sweep angle is
        /// converted from radians. The base curve is converted as in the extrusion and must be
        /// ISweepable, or null is returned.
        /// </summary>
        internal IGeometry FBVariantGeometryDgnRotationalSweepToCG(FlatBuffers.VariantGeometry fbVariantGeometry)
            {
            byte type = fbVariantGeometry.GeometryType();
            if (type == FlatBuffers.VariantGeometryUnion.DgnRotationalSweep)
                {
                var geometryA = new FlatBuffers.DgnRotationalSweep();
                fbVariantGeometry.Geometry(geometryA);

                DRay3d ray = this.FBDRay3dToBGNetDRay3d(geometryA.Axis());
                bool capped = this.ByteToBool(geometryA.Capped());
                var fbCurve = geometryA.BaseCurve();
                var curve = this.FBCurveVectorToCG(geometryA.BaseCurve(), true, capped);
                var radians = geometryA.SweepRadians();
                int numVRules = geometryA.NumVRules();
                if (curve is ISweepable)
                    return m_factory.NewDgnRotationalSweep(ray.Origin, ray.Direction, Angle.FromRadians(radians), capped, curve as ISweepable);
                }
            return null;
            }
        /// <summary>
        /// Each stored contour is a curve vector converted with simplestCGType true and
        /// expectClosed false. Contours that do not become ISweepable are skipped rather than
        /// failing the sweep, so the result can hold fewer contours than were stored. The sweep is
        /// returned without ValidateConstruction, even when it has no contours.
        /// </summary>
        internal IGeometry FBVariantGeometryDgnRuledSweepToCG(FlatBuffers.VariantGeometry fbVariantGeometry)
            {
            byte type = fbVariantGeometry.GeometryType();
            if (type == FlatBuffers.VariantGeometryUnion.DgnRuledSweep)
                {
                var geometryA = new FlatBuffers.DgnRuledSweep();
                fbVariantGeometry.Geometry(geometryA);
                // Same nonzero test as ByteToBool, written inline.
                bool capped = geometryA.Capped() != 0;
                var sweep = m_factory.NewDgnRuledSweep();
                sweep.SetCapped(capped);
                var curveCount = geometryA.CurvesLength();
                // One CurveVector accessor is reused for each index, as with the curve-vector
                // children above.
                var curveParentA = new FlatBuffers.CurveVector();
                for (var i = 0; i < curveCount; i++)
                    {
                    var curveA = geometryA.Curves(curveParentA, i);
                    if (curveA != null)
                        {
                        var curve = this.FBCurveVectorToCG(curveA, true, false);
                        var sweepable = curve as ISweepable;
                        if (sweepable != null)
                            sweep.AddContour(sweepable);
                        }
                    }
                return sweep;
                }
            return null;
            }

        /// <summary>
        /// Rebuilds an indexed mesh. Coordinates, normals and double colors are unpacked three
        /// doubles each, and parameters two doubles each, from flat arrays; then the four index
        /// arrays are copied as stored. Index values pass through without range or sign checks
        /// here, so ValidateConstruction alone decides whether they fit the data, and a rejected
        /// mesh yields null.
        /// </summary>
        internal IGeometry FBVariantGeometryPolyfaceToCG(FlatBuffers.VariantGeometry fbVariantGeometry)
            {
            byte type = fbVariantGeometry.GeometryType();
            if (type == FlatBuffers.VariantGeometryUnion.Polyface)
                {
                var geometryA = new FlatBuffers.Polyface();
                fbVariantGeometry.Geometry(geometryA);
                var numFacePerBlock = geometryA.NumPerFace();
                var numPerRow = geometryA.NumPerRow();
                var style = geometryA.MeshStyle();
                // The style is checked before the mesh writer is created, so a polyface with any
                // other style allocates nothing.
                if (style != PolyfaceMeshStyle)
                    return null;

                bool isTwoSided = geometryA.TwoSided() != 0;
                var writer = m_factory.NewIndexedMesh();
                int numData = geometryA.PointLength();
                int numPoint = numData / 3;
                int numParam = geometryA.ParamLength();
                // For example, a ParamLength of 7 gives 7 / 2 = 3 parameter pairs, and the seventh
                // double is never read.
                int numParamData = numParam / 2;
                int numNormalData = geometryA.NormalLength();
                int numNormal = numNormalData / 3;
                int numDblColorData = geometryA.DoubleColorLength();
                int numDblColor = numDblColorData / 3;
                int numIntColor = geometryA.IntColorLength();
                int numColor = geometryA.ColorTableLength();
                int numPointIndex = geometryA.PointIndexLength();
                int numParamIndex = geometryA.ParamIndexLength();
                int numNormalIndex = geometryA.NormalIndexLength();
                int numColorIndex = geometryA.ColorIndexLength();
                // Each data array is skipped when its count is zero; for example, a mesh stored
                // without normals adds none.
                if (numPoint > 0)
                    {
                    DPoint3d point = new DPoint3d(0, 0, 0);
                    // k advances three per point, so point i reads entries 3i, 3i+1 and 3i+2.
                    for (int i = 0, k = 0; i < numPoint; i++)
                        {
                        point.X = geometryA.Point(k++);
                        point.Y = geometryA.Point(k++);
                        point.Z = geometryA.Point(k++);
                        writer.AddCoord(point);
                        }
                    }
                if (numParamData > 0)
                    {
                    DPoint2d point = new DPoint2d(0, 0);
                    for (int i = 0, k = 0; i < numParamData; i++)
                        {
                        point.X = geometryA.Param(k++);
                        point.Y = geometryA.Param(k++);
                        writer.AddParam(point);
                        }
                    }
                if (numNormal > 0)
                    {
                    DVector3d vector = new DVector3d(0, 0, 0);
                    for (int i = 0, k = 0; i < numNormal; i++)
                        {
                        vector.X = geometryA.Normal(k++);
                        vector.Y = geometryA.Normal(k++);
                        vector.Z = geometryA.Normal(k++);
                        writer.AddNormal(vector);
                        }
                    }
                // Double colors are packed three doubles each and added to the writer as DVector3d
                // values through AddColor.
                if (numDblColor > 0)
                    {
                    DVector3d vector = new DVector3d(0, 0, 0);
                    for (int i = 0, k = 0; i < numDblColor; i++)
                        {
                        vector.X = geometryA.DoubleColor(k++);
                        vector.Y = geometryA.DoubleColor(k++);
                        vector.Z = geometryA.DoubleColor(k++);
                        writer.AddColor(vector);
                        }
                    }
                // Index arrays are added only after all data arrays, one call per entry, in stored
                // order.
                for (int i = 0; i < numPointIndex; i++)
                    {
                    writer.AddCoordIndex(geometryA.PointIndex(i));
                    }
                for (int i = 0; i < numParamIndex; i++)
                    {
                    writer.AddParamIndex(geometryA.ParamIndex(i));
                    }
                for (int i = 0; i < numNormalIndex; i++)
                    {
                    writer.AddNormalIndex(geometryA.NormalIndex(i));
                    }
                for (int i = 0; i < numColorIndex; i++)
                    {
                    writer.AddColorIndex(geometryA.ColorIndex(i));
                    }

                if (writer.ValidateConstruction())
                    return writer;
                }
            return null;
            }
        /// <summary>
        /// Poles are unpacked three doubles each into one flat control-point list, and the pole
        /// counts along U and V are set separately through SetNumUControlPoint and
        /// SetNumVControlPoint. Weights, U and V knots, orders and closure flags are copied as
        /// stored. ValidateConstruction decides whether they agree, and a rejected surface yields
        /// null.
        /// </summary>
        internal IGeometry FBVariantGeometryBsplineSurfaceToCG(FlatBuffers.VariantGeometry fbVariantGeometry)
            {
            byte type = fbVariantGeometry.GeometryType ();
            if (type == FlatBuffers.VariantGeometryUnion.BsplineSurface)
                {
                var surface = m_factory.NewBsplineSurface();
                var fbSurface = new FlatBuffers.BsplineSurface();
                fbVariantGeometry.Geometry(fbSurface);
                // Same integer division as for curve poles: one or two trailing doubles are
                // ignored.
                int numData = fbSurface.PolesLength();
                int numPoles = numData / 3;
                for (int i = 0; i < numPoles; i++)
                    {
                    surface.AddControlPoint(new DPoint3d(
                        fbSurface.Poles(3 * i), fbSurface.Poles (3 * i + 1), fbSurface.Poles(3 * i + 2)));
                    }
                int numWeights = fbSurface.WeightsLength();
                for (int i = 0; i < numWeights; i++)
                    surface.AddWeight(fbSurface.Weights(i));

                int numKnotU = fbSurface.KnotsULength();
                for (int i = 0; i < numKnotU; i++)
                    surface.AddKnotU(fbSurface.KnotsU(i));

                int numKnotV = fbSurface.KnotsVLength();
                for (int i = 0; i < numKnotV; i++)
                    surface.AddKnotV(fbSurface.KnotsV(i));

                // Order, closure and pole count for each direction are set after all poles,
                // weights and knots have been added.
                surface.SetOrderU(fbSurface.OrderU());
                surface.SetClosedU(fbSurface.ClosedU() != 0);
                surface.SetNumUControlPoint(fbSurface.NumPolesU());

                surface.SetOrderV(fbSurface.OrderV());
                surface.SetClosedV(fbSurface.ClosedV() != 0);
                surface.SetNumVControlPoint(fbSurface.NumPolesV());

                if (surface.ValidateConstruction())
                    return surface;
                }
            return null;
            }
        internal IGeometry FBVariantGeometryVectorOfVariantGeometryToCG(FlatBuffers.VariantGeometry fbVariantGeometry)
            {
            return null;
            }

        /// <summary>
        /// Converts the root VariantGeometry of the buffer installed by SetBuffer, so SetBuffer
        /// must have returned true first.
        /// </summary>
        internal IGeometry Read ()
            {
            // GetRootAsVariantGeometry starts at m_bb's current position, which SetBuffer placed
            // just past the signature.
            var gA = FlatBuffers.VariantGeometry.GetRootAsVariantGeometry (m_bb);
            if (gA != null)
                return FBVariantGeometryToAnyCG(FlatBuffers.VariantGeometry.GetRootAsVariantGeometry(m_bb));
            return null;
            }
        /// <summary>
        /// Routes on the union tag to the matching converter; a null table or an unlisted tag
        /// returns null. Curve vectors call back here for each child, so nested union members go
        /// through the same switch and may themselves be curve vectors.
        /// </summary>
        internal IGeometry FBVariantGeometryToAnyCG (FlatBuffers.VariantGeometry fbVariantGeometry)
            {
            if (fbVariantGeometry == null)
                return null;
            byte type = fbVariantGeometry.GeometryType ();
            switch (type)
                    {
                    case FlatBuffers.VariantGeometryUnion.LineSegment:
                        return FBVariantGeometryLineSegmentToCG(fbVariantGeometry);
                    case FlatBuffers.VariantGeometryUnion.EllipticArc:
                        return FBVariantGeometryEllipticArcToCG(fbVariantGeometry);
                    case FlatBuffers.VariantGeometryUnion.BsplineCurve:
                        return FBVariantGeometryBsplineCurveToCG(fbVariantGeometry);
                    case FlatBuffers.VariantGeometryUnion.LineString:
                        return FBVariantGeometryLineStringToCG(fbVariantGeometry);
                    case FlatBuffers.VariantGeometryUnion.CurveVector:
                        return FBVariantGeometryCurveVectorToCG(fbVariantGeometry);
                    case FlatBuffers.VariantGeometryUnion.DgnCone:
                        return FBVariantGeometryDgnConeToCG(fbVariantGeometry);
                    case FlatBuffers.VariantGeometryUnion.DgnSphere:
                        return FBVariantGeometryDgnSphereToCG(fbVariantGeometry);
                    case FlatBuffers.VariantGeometryUnion.DgnTorusPipe:
                        return FBVariantGeometryDgnTorusPipeToCG(fbVariantGeometry);
                    case FlatBuffers.VariantGeometryUnion.DgnBox:
                        return FBVariantGeometryDgnBoxToCG(fbVariantGeometry);
                    case FlatBuffers.VariantGeometryUnion.DgnExtrusion:
                        return FBVariantGeometryDgnExtrusionToCG(fbVariantGeometry);
                    case FlatBuffers.VariantGeometryUnion.DgnRotationalSweep:
                        return FBVariantGeometryDgnRotationalSweepToCG(fbVariantGeometry);
                    case FlatBuffers.VariantGeometryUnion.DgnRuledSweep:
                        return FBVariantGeometryDgnRuledSweepToCG(fbVariantGeometry);
                    case FlatBuffers.VariantGeometryUnion.Polyface:
                        return FBVariantGeometryPolyfaceToCG(fbVariantGeometry);
                    case FlatBuffers.VariantGeometryUnion.BsplineSurface:
                        return FBVariantGeometryBsplineSurfaceToCG(fbVariantGeometry);
                    case FlatBuffers.VariantGeometryUnion.VectorOfVariantGeometry:
                        return FBVariantGeometryVectorOfVariantGeometryToCG(fbVariantGeometry);
                    case FlatBuffers.VariantGeometryUnion.InterpolationCurve:
                        return FBVariantGeometryInterpolationCurveToCG(fbVariantGeometry);
                    case FlatBuffers.VariantGeometryUnion.TransitionSpiral:
                        return FBVariantGeometryTransitionSpiralToCG(fbVariantGeometry);
                    case FlatBuffers.VariantGeometryUnion.PointString:
                        return FBVariantGeometryPointStringToCG(fbVariantGeometry);
                    case FlatBuffers.VariantGeometryUnion.AkimaCurve:
                        return FBVariantGeometryAkimaCurveToCG(fbVariantGeometry);
                    default:
                        return null;
                    }
            }

        }
}
