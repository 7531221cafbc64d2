/*
 * Serializes geometry into a FlatBuffers buffer as a double-dispatch handler. A geometry object
 * dispatches itself to the matching DDHandle overload, which emits its tables, wraps them in a
 * VariantGeometry, and parks that variant's offset in m_lastOffset. Composite shapes recurse by
 * dispatching each member back into this same writer, with StartChild and ClaimChild around each
 * dispatch to collect the child's offset. Every child is emitted before the vector or table that
 * refers to it, because the builder cannot nest objects. After the top-level dispatch,
 * FinishAndGetBytesWithPrefix uses the last pushed offset as the root and returns the bytes.
 */
using System;
using System.Collections.Generic;
using Bentley.GeometryNET;
using Bentley.GeometryNET.Common;
using FlatBuffers;

namespace Bentley.GeometryNET.FB
{
    using CurveVector = FlatBuffers.CurveVector;
    /// <summary>
    /// A DDHandler that writes CGDataObject onto a ByteBuffer,
    /// </summary>
    class CGFBWriter : NullDDHandler
    {
        /// <summary>
        /// Single builder shared by every handler. Every offset held or returned in this class is a
        /// position inside this one builder and has no meaning in any other.
        /// </summary>
        FlatBufferBuilder m_fbb;
        /// <summary>
        /// Offset of the most recently pushed variant. It starts at -1 to mean nothing was ever
        /// written. StartChild and ClaimChild reset it to 0, so a handler that pushes nothing shows
        /// up as a zero child offset. PushVariant overwrites it.
        /// </summary>
        int m_lastOffset;
        internal CGFBWriter()
        {
            // Starting capacity of 1024 bytes. The FlatBuffers builder grows its buffer as content
            // is added, so this number does not cap the size of the geometry.
            m_fbb = new FlatBufferBuilder(1024);
            // FinishAndGetBytesWithPrefix checks for this -1 and refuses to finish a buffer when
            // nothing was ever pushed.
            m_lastOffset = -1;
        }

        /// <summary>
        /// Complete the flatbuffer.
        /// Return a byte array with the flat buffer.
        /// Include is with leading bytes "bg0001fb"
        /// Give a return null, if no valid flat buffer in the CGFbWriter.
        /// </summary>
        /// <returns></returns>
        internal byte [] FinishAndGetBytesWithPrefix ()
            {
            // Returns null only while the value is still the constructor's -1, that is, before any
            // variant was pushed and before any child was handled with StartChild and ClaimChild.
            if (m_lastOffset < 0)
                return null;
            // Finish writes the root reference to the given offset, so the root is the variant
            // pushed last, normally by the top-level DDHandle. After Finish, no more objects may
            // be added to this builder.
            m_fbb.Finish (m_lastOffset);
            // These eight raw bytes are handed to SizedByteArray so that they come ahead of the
            // finished FlatBuffers data in the returned array.
            byte[] prefix = {98,103,48,48,48,49,102,98};
            return m_fbb.SizedByteArray (prefix);
            }
        /// <summary>
        /// Return 0 or 1 for a boolean.
        /// </summary>
        /// <param name="b"></param>
        /// <returns></returns>

        byte BoolToByte (bool b) => b ? (byte) 1 : (byte) 0;
        /// <summary>
        /// Preface actions before executing DDHandle on a child.
        /// </summary>
        void StartChild ()
            {
            // clear so we can detect an atypical child that does not create a child offset.
            m_lastOffset = 0;
            }
       
        /// <summary>
        /// Reads the offset that the child dispatch just pushed and resets the slot to 0. This way
        /// one child's offset can never be claimed twice or carried into the next sibling. It is
        /// meant to follow StartChild and a DispatchToDDHandler call. A result of 0 means the
        /// child's handler pushed nothing.
        /// </summary>
        int ClaimChild ()
            {
            // Whatever the child's handler pushed last is taken as the child's offset. A handler
            // that pushed nothing leaves the 0 set by StartChild.
            int result = m_lastOffset;
            m_lastOffset = 0;
            return result;
            }
        // reference SolidPrimitiveGroupingEnum
        const int CV_Open = 1;
        /// <summary>
        /// Boundary-type codes written as the CurveVector type. Open chains and single curves use
        /// 1. Exterior loops, and disks or polygons written as closed loops, use 2. Holes use 3.
        /// The container that groups an exterior loop with its holes uses 4.
        /// </summary>
        const int CV_Outer = 2;
        const int CV_Inner = 3;
        const int CV_ParityRegion = 4;


        // OFFSET <=0 -- return 0 without emitting anything !!!
        int WriteCurveChainAsCurveVector (Bentley.GeometryNET.Common.ICurveChain chain, int nativeType)
            {
            // A null chain returns 0 and emits nothing. WriteISweepableAsCurveVector relies on
            // this: when an as-cast gives null, it moves on to try the next interface.
            if (null == chain)
                return 0;
            // The child array is sized from GetCurveCount but filled from Curves(), so the two
            // must agree in number. If Curves() yielded more curves than were counted, the writes
            // would run past the end of the array.
            int numCurve = chain.GetCurveCount ();
            int[] childOffsets = new int[numCurve];
            int k = 0;
            foreach (IPrimitiveCurve prim in chain.Curves ())
                {
                // Each curve dispatches itself back into this writer, which pushes one variant
                // such as a segment, arc or spline. StartChild before and ClaimChild after capture
                // that variant's offset, or 0 if the curve's handler pushed nothing. A chain of 3
                // curves yields 3 variant offsets in chain order.
                StartChild ();
                prim.DispatchToDDHandler (this);
                childOffsets[k++] = ClaimChild ();
                }
                {
                // The vector of child variant offsets is written only after every child is
                // complete, because the builder cannot start a vector while other objects are
                // still being built.
                int offsetToChildVector = CurveVector.CreateCurvesVector (m_fbb, childOffsets);
                // The CurveVector table pairs nativeType with the child vector. The returned
                // offset points to that table, not to a variant, so a caller that needs a variant
                // wraps it with CreateVariant or CreateAndPushVariant.
                int offsetToCurveVector = CurveVector.CreateCurveVector (m_fbb, nativeType, offsetToChildVector);
                return offsetToCurveVector;
                }
            }

        // OFFSET <=0 -- return 0 without emitting anything !!!
        int WritePrimitiveCurveAsCurveVector (Bentley.GeometryNET.Common.IPrimitiveCurve primitive, int nativeType)
            {
            // Same pattern as the chain writer, but for a single curve, giving a curves vector
            // with one entry. Null input returns 0 and emits nothing.
            if (null == primitive)
                return 0;
            int numCurve = 1;
            int[] childOffsets = new int[numCurve];
            int k = 0;
            // Dispatching the lone curve pushes its variant. ClaimChild takes it back out of
            // m_lastOffset, so the slot is not left holding an inner offset when the caller pushes
            // its own result.
            StartChild ();
            primitive.DispatchToDDHandler (this);
            childOffsets[k++] = ClaimChild ();
            int offsetToChildVector = CurveVector.CreateCurvesVector (m_fbb, childOffsets);
            int offsetToCurveVector = CurveVector.CreateCurveVector (m_fbb, nativeType, offsetToChildVector);
            return offsetToCurveVector;
            }

        /// <summary>
        /// Writes an elliptic disk as a CurveVector holding one closed elliptic arc over the disk's
        /// placement, with radii rA and rB. Null input returns 0 and emits nothing.
        /// </summary>
        int WriteEllipticDiskAsCurveVector (Bentley.GeometryNET.Common.IEllipticDisk g, int nativeCVType)
            {
            if (null == g)
                return 0;
            double rA, rB;
            Bentley.GeometryNET.Common.IPlacement localToWorld;
            // The disk arrives as a placement plus two radii. Only these three values reach
            // CreateArc below.
            g.GetEllipticDisk (out localToWorld, out rA, out rB);
            Bentley.GeometryNET.DPoint3d worldOrigin;
            Bentley.GeometryNET.DVector3d worldVectorX;
            Bentley.GeometryNET.DVector3d worldVectorY;
            localToWorld.GetScaledXYVectors (rA, rB, out worldOrigin, out worldVectorX, out worldVectorY);
            int[] variantOffsets = new int[1];
            int index = 0;
            // CreateArc scales the placement's X and Y axes by rA and rB, so the emitted ellipse
            // vectors carry the radii. A start of zero with a full 2π sweep makes the arc close on
            // itself.
            int arcOffset = CreateArc (localToWorld, rA, rB, Angle.Zero, Angle.TWOPI);
                {
                // The arc table is wrapped in an EllipticArc variant here rather than pushed,
                // because it is an entry of the curves vector and must not replace m_lastOffset.
                variantOffsets[index++] = CreateVariant (VariantGeometryUnion.EllipticArc, arcOffset);
                int offsetToChildVector = CurveVector.CreateCurvesVector (m_fbb, variantOffsets);
                int offsetToCurveVector = CurveVector.CreateCurveVector (m_fbb, nativeCVType, offsetToChildVector);
                return offsetToCurveVector;
                }
            }

        /// <summary>
        /// Circular version of the elliptic disk writer. The single radius r is passed as both
        /// radii, so both ellipse vectors are scaled by the same r and the arc is a full circle.
        /// </summary>
        int WriteCircularDiskAsCurveVector (Bentley.GeometryNET.Common.ICircularDisk g, int nativeCurveVectorType)
            {
            if (null == g)
                return 0;
            double r;
            Bentley.GeometryNET.Common.IPlacement localToWorld;
            g.GetCircularDisk (out localToWorld, out r);
            Bentley.GeometryNET.DPoint3d worldOrigin;
            Bentley.GeometryNET.DVector3d worldVectorX;
            Bentley.GeometryNET.DVector3d worldVectorY;
            localToWorld.GetScaledXYVectors (r, r, out worldOrigin, out worldVectorX, out worldVectorY);
            int[] childOffsets = new int[1];
            int k = 0;
            // Full-turn arc starting at angle zero, wrapped as a child variant without being
            // pushed, as in the elliptic case.
            int arcOffset = CreateArc (localToWorld, r, r, Angle.Zero, Angle.TWOPI);
                {
                childOffsets[k++] = CreateVariant (VariantGeometryUnion.EllipticArc, arcOffset);
                int offsetToChildVector = CurveVector.CreateCurvesVector (m_fbb, childOffsets);
                int offsetToCurveVector = CurveVector.CreateCurveVector (m_fbb, nativeCurveVectorType, offsetToChildVector);
                return offsetToCurveVector;
                }
            }

        /// <summary>
        /// A polygon becomes a CurveVector with a single line-string child that holds all its
        /// vertices in order. Null input returns 0.
        /// </summary>
        int WritePolygonAsCurveVector (Bentley.GeometryNET.Common.IPolygon g, int nativeType)
            {
            if (null == g)
                return 0;
            int[] childOffsets = new int[1];
            int k = 0;
            // CreateLineStringVariant builds the points vector, the LineString table and its
            // variant in one call. It returns the variant offset without pushing it, which suits a
            // child entry.
            childOffsets[k++] = CreateLineStringVariant  (g.Points ());
                {
                int offsetToChildVector = CurveVector.CreateCurvesVector (m_fbb, childOffsets);
                int offsetToCurveVector = CurveVector.CreateCurveVector (m_fbb, nativeType, offsetToChildVector);
                return offsetToCurveVector;
                }
            }


        /// <summary>
        /// Return a CurveVector with a parity region with loops.
        /// </summary>
        /// <param name="g"></param>
        /// <returns></returns>
        int WriteSurfacePatchAsCurveVector (Bentley.GeometryNET.Common.ISurfacePatch g)
            {
            // Null returns 0, so the sweepable probe in WriteISweepableAsCurveVector can fall
            // through to the other shapes.
            if (null == g)
                    return 0;
            ICurveChain exteriorLoop = g.GetExteriorLoop ();
            // The exterior loop is written first, as a CurveVector of type Outer, and then wrapped
            // as a variant, because the entries of a parity region's curves vector are variants.
            int exteriorLoopVariant = CreateVariant (VariantGeometryUnion.CurveVector,
                        WriteCurveChainAsCurveVector (exteriorLoop, CV_Outer));

            int numHole = g.GetHoleLoopCount ();
            // One slot for the exterior loop plus one per hole. A patch with 2 holes gives 3
            // entries: the exterior first, then the holes in HoleLoops order.
            int[] childOffsets = new int[1 + numHole];
            int k = 0;
            childOffsets[k++] = exteriorLoopVariant;

            foreach (ICurveChain hole in g.HoleLoops ())
                {
                // Each hole becomes its own CurveVector of type Inner, wrapped as a variant. The
                // chain writer dispatches the hole's curves itself, so all of a hole's children
                // are emitted before its wrapper.
                childOffsets[k++] = CreateVariant (VariantGeometryUnion.CurveVector,
                            WriteCurveChainAsCurveVector (hole, CV_Inner));
                }
                {
                int offsetToChildVector = CurveVector.CreateCurvesVector (m_fbb, childOffsets);
                // The outer container is a CurveVector of type ParityRegion whose members are the
                // loops. The method returns this CurveVector offset, not a variant.
                int offsetToCurveVector = CurveVector.CreateCurveVector (m_fbb, CV_ParityRegion, offsetToChildVector);
                return offsetToCurveVector;
                }
            }

        /// <summary>
        /// Converts a curve vector by copying its own boundary type code into the FlatBuffers
        /// CurveVector and dispatching every member back into this writer. Null input returns 0.
        /// </summary>
        int WriteCGCurveVectorAsFBCurveVector (Bentley.GeometryNET.Common.IDgnCurveVector cv)
            {
            if (null == cv)
                return 0;
            // The boundary type is written as-is, with no mapping to or from the CV_ constants
            // above.
            int boundaryType = cv.GetBoundaryType ();
            // The member count sizes the child array, so it must match the number of members that
            // Members() yields.
            int numChild = cv.GetMemberCount ();
            int[] childOffsets = new int[numChild];
            int k = 0;
            foreach (IDgnCurveVectorMember child in cv.Members ())
                {
                StartChild ();
                // A member that is itself a curve vector reaches DDHandle(IDgnCurveVector) and
                // recurses through this method, pushing a CurveVector variant that ClaimChild then
                // collects. A member whose handler pushes nothing leaves a 0 entry.
                child.DispatchToDDHandler (this);
                childOffsets[k++] = ClaimChild ();
                }
                {
                int offsetToChildVector = CurveVector.CreateCurvesVector (m_fbb, childOffsets);
                int offsetToCurveVector = CurveVector.CreateCurveVector (m_fbb, boundaryType, offsetToChildVector);
                return offsetToCurveVector;
                }
            }

        /// <summary>
        /// Writes a surface patch's ParityRegion CurveVector and wraps it in a variant through the
        /// push path. It then claims that variant back, so the variant offset is returned and
        /// m_lastOffset is reset to 0.
        /// </summary>
        int WriteSurfacePatchAsVariant (Bentley.GeometryNET.Common.ISurfacePatch g)
            {
            if (null == g)
                return 0;
            int contentOffset = WriteSurfacePatchAsCurveVector (g);
            CreateAndPushVariant (VariantGeometryUnion.CurveVector, contentOffset);
            return ClaimChild ();
            }

        /// <summary>
        /// Convert an ISWeepable object to a flatbuffer CurveVector offset
        /// (Always a CurveVector -- never a variant.  User at the sweepable
        /// knows what he expect)
        /// </summary>
        /// <param name="g"></param>
        /// <returns></returns>
        int WriteISweepableAsCurveVector (Bentley.GeometryNET.Common.ISweepable g)
            {
            int result;

            // Tries the sweepable against each supported shape in turn. An as-cast that fails
            // gives null, the matching writer returns 0, and the next shape is tried. The first
            // non-zero result wins, so a surface patch is recognised before a curve chain, and a
            // later shape is written only when every earlier cast failed.
            result = WriteSurfacePatchAsCurveVector (g as ISurfacePatch);
            if (result != 0)
                return result;
            // Chains and single curves are written as open profiles. The disks and the polygon
            // below are written as closed Outer loops.
            result = WriteCurveChainAsCurveVector (g as ICurveChain, CV_Open);
            if (result != 0)
                return result;
            result = WritePrimitiveCurveAsCurveVector (g as Common.IPrimitiveCurve, CV_Open);
            if (result != 0)
                return result;
            result = WriteEllipticDiskAsCurveVector (g as Bentley.GeometryNET.Common.IEllipticDisk, CV_Outer);
            if (result != 0)
                return result;
            result = WriteCircularDiskAsCurveVector (g as Bentley.GeometryNET.Common.ICircularDisk, CV_Outer);
            if (result != 0)
                return result;
            result = WritePolygonAsCurveVector (g as IPolygon, CV_Outer);
            if (result != 0)
                return result;
            // Reached when no shape matched or g was null. It returns 0 and nothing was emitted.
            return 0;
            }

        /// <summary>
        /// These three composite handlers each build a CurveVector and push it as a CurveVector
        /// variant. A chain passed here gets type Open, and a patch becomes a ParityRegion
        /// container.
        /// </summary>
        public override void DDHandle (ICurveChain g) { int offsetToContent = WriteCurveChainAsCurveVector (g, CV_Open); CreateAndPushVariant (VariantGeometryUnion.CurveVector, offsetToContent); }
        public override void DDHandle (ISurfacePatch g) { int offsetToContent = WriteSurfacePatchAsCurveVector (g); CreateAndPushVariant (VariantGeometryUnion.CurveVector, offsetToContent); }
        public override void DDHandle (IDgnCurveVector g) { int offsetToContent = WriteCGCurveVectorAsFBCurveVector (g); CreateAndPushVariant (VariantGeometryUnion.CurveVector, offsetToContent); }

        /// <summary>
        /// Shared by the IDgnBox and IBlock handlers. It writes the box detail, wraps it in a
        /// DgnBox table and pushes a DgnBox variant. The capped flag is stored as a byte of 1 or 0.
        /// </summary>
        void HandleDgnBox (Bentley.GeometryNET.DPoint3d baseOrigin, Bentley.GeometryNET.DPoint3d topOrigin, Bentley.GeometryNET.DVector3d vectorX, Bentley.GeometryNET.DVector3d vectorY,
            double baseX, double baseY, double topX, double topY, bool capped)
            {
            // The detail is created first. Only its offset is then added to the DgnBox table
            // opened below.
            int offsetToDetail = DgnBoxDetail.CreateDgnBoxDetail (m_fbb, baseOrigin.X, baseOrigin.Y, baseOrigin.Z,
                    topOrigin.X, topOrigin.Y, topOrigin.Z, vectorX.X, vectorX.Y, vectorX.Z, vectorY.X, vectorY.Y, vectorY.Z,
                    baseX, baseY, topX, topY, BoolToByte (capped)
                );
            DgnBox.StartDgnBox (m_fbb);
            DgnBox.AddDetail (m_fbb, offsetToDetail);
            int offsetToDgnBox = DgnBox.EndDgnBox (m_fbb);
            CreateAndPushVariant (VariantGeometryUnion.DgnBox, offsetToDgnBox);
            }

        /// <summary>
        /// DDHandle on an IDgnBox.
        /// </summary>
        /// <param name="g"></param>
        public override void DDHandle (IDgnBox g)
            {
            Bentley.GeometryNET.DPoint3d bottomOrigin, topOrigin;
            double baseX, baseY, topX, topY;
            Bentley.GeometryNET.DVector3d vectorX, vectorY;
            bool capped;
            // The box is read through out parameters and forwarded unchanged to HandleDgnBox.
            g.GetDgnBox (out bottomOrigin, out topOrigin, out vectorX, out vectorY,
                out baseX, out baseY, out topX, out topY, out capped);
            // No validation happens here. Sizes, origins and vectors go into the detail exactly as
            // the interface returned them.
            HandleDgnBox (bottomOrigin, topOrigin, vectorX, vectorY, baseX, baseY, topX, topY, capped);
            }

        /// <summary>
        /// Shared by the IDgnCone, ICircularCylinder and ICircularCone handlers. It writes the two
        /// end centres, the two section vectors and the two radii into a cone detail, wraps that in
        /// a DgnCone table and pushes a DgnCone variant.
        /// </summary>
        void HandleDgnCone (Bentley.GeometryNET.DPoint3d centerA, Bentley.GeometryNET.DPoint3d centerB, Bentley.GeometryNET.DVector3d vectorX, Bentley.GeometryNET.DVector3d vectorY,
            double radiusA, double radiusB, bool capped)
            {
            int offsetToDetail =
                DgnConeDetail.CreateDgnConeDetail (m_fbb, centerA.X, centerA.Y, centerA.Z, centerB.X, centerB.Y, centerB.Z,
                    vectorX.X, vectorX.Y, vectorX.Z, vectorY.X, vectorY.Y, vectorY.Z, radiusA, radiusB, BoolToByte (capped)
                );
            DgnCone.StartDgnCone (m_fbb);
            DgnCone.AddDetail (m_fbb, offsetToDetail);
            int offsetToDgnCone = DgnCone.EndDgnCone (m_fbb);
            CreateAndPushVariant (VariantGeometryUnion.DgnCone, offsetToDgnCone);
            }

        public override void DDHandle (IDgnCone g)
            {
            Bentley.GeometryNET.DPoint3d centerA, centerB;
            Bentley.GeometryNET.DVector3d vectorX, vectorY;
            double radiusA, radiusB;
            bool capped;
            // The values are passed on unchanged. No normalisation or validation happens on this
            // path.
            g.GetDgnCone (out centerA, out centerB, out vectorX, out vectorY, out radiusA, out radiusB, out capped);
            HandleDgnCone (centerA, centerB, vectorX, vectorY, radiusA, radiusB, capped);
            }
        // no DDHandle case for DgnConeDetail

        void CreateAndPushDgnTorusPipe (Bentley.GeometryNET.DPoint3d center, Bentley.GeometryNET.DVector3d vectorX, Bentley.GeometryNET.DVector3d vectorY,
                double radiusA, double radiusB, Bentley.GeometryNET.Angle sweepAngle, bool capped)
            {
            // The sweep is stored in radians. The detail goes into a DgnTorusPipe table, which is
            // pushed as a variant.
            int offsetToDetail =
                DgnTorusPipeDetail.CreateDgnTorusPipeDetail (m_fbb, center.X, center.Y, center.Z, vectorX.X, vectorX.Y, vectorX.Z,
                vectorY.X, vectorY.Y, vectorY.Z, radiusA, radiusB, sweepAngle.Radians, BoolToByte (capped)
                );
            DgnTorusPipe.StartDgnTorusPipe (m_fbb);
            DgnTorusPipe.AddDetail (m_fbb, offsetToDetail);
            int offsetToDetailWrapped = DgnTorusPipe.EndDgnTorusPipe (m_fbb);
            CreateAndPushVariant (VariantGeometryUnion.DgnTorusPipe, offsetToDetailWrapped);
            }

        ///<summary>
        ///Handler for DgnTorusPipe.
        ///</summary>
        public override void DDHandle (IDgnTorusPipe g)
            {
            Bentley.GeometryNET.DPoint3d center;
            Bentley.GeometryNET.DVector3d vectorX;
            Bentley.GeometryNET.DVector3d vectorY;
            double majorRadius;
            double minorRadius;
            Angle sweepAngle;
            bool capped;
            g.GetDgnTorusPipe (out center, out vectorX, out vectorY, out majorRadius,
                    out minorRadius, out sweepAngle, out capped);
            // The interface's accessor already supplies the DgnTorusPipe fields, so they are
            // forwarded unchanged.
            CreateAndPushDgnTorusPipe (center, vectorX, vectorY, majorRadius, minorRadius, sweepAngle, capped);
            }

        ///<summary>
        ///Handler for TorusPipe.
        ///</summary>
        public override void DDHandle (ITorusPipe gA)
            {
            Bentley.GeometryNET.DPoint3d center;
            Bentley.GeometryNET.DVector3d vectorX;
            Bentley.GeometryNET.DVector3d vectorY;
            double majorRadius;
            double minorRadius;
            Angle sweepAngle;
            bool capped;
            // AbstractFactory.GetDgnTorusPipe converts the generic torus into DgnTorusPipe fields.
            // When it returns false nothing is pushed, so a caller that wraps this dispatch with
            // StartChild and ClaimChild receives 0.
            if (AbstractFactory.GetDgnTorusPipe (gA, out center, out vectorX, out vectorY, out majorRadius,
                    out minorRadius, out sweepAngle, out capped))
                CreateAndPushDgnTorusPipe (center, vectorX, vectorY, majorRadius, minorRadius, sweepAngle, capped);
            }

        public override void DDHandle (IDgnSphere g)
            {
            Bentley.GeometryNET.DPoint3d center;
            Bentley.GeometryNET.DVector3d localX, localY, localZ;
            double radius;
            double rScale;
            Angle latStart, latEnd;
            bool capped;
            // The sphere arrives as a centre, X and Z directions, a radius, rScale and a latitude
            // range. No Y direction is supplied.
            g.GetDgnSphere (out center, out localX, out localZ,
                    out radius, out rScale, out latStart, out latEnd, out capped);
            // Y is rebuilt as the normalised cross product of Z and X. For example, Z=(0,0,1) and
            // X=(1,0,0) give Y=(0,1,0).
            localZ.TryNormalizedCrossProduct (localX, out localY);
            // X and Y are scaled by radius and Z by rScale. With unit axes, radius 2 and rScale 3,
            // they become (2,0,0), (0,2,0) and (0,0,3).
            localX *= radius;
            localY *= radius;
            localZ *= rScale;
            // The twelve matrix values are written row by row. Each row holds the x, y or z
            // component of scaled X, scaled Y, scaled Z and then the centre, so the columns are
            // the three axes followed by the translation.
            int offsetToDetail = DgnSphereDetail.CreateDgnSphereDetail (m_fbb,
                localX.X, localY.X, localZ.X, center.X,
                localX.Y, localY.Y, localZ.Y, center.Y,
                localX.Z, localY.Z, localZ.Z, center.Z,
                latStart.Radians, latEnd.Radians,
                BoolToByte (capped)
                );
            DgnSphere.StartDgnSphere (m_fbb);
            DgnSphere.AddDetail (m_fbb, offsetToDetail);
            int offsetToSphere = DgnSphere.EndDgnSphere (m_fbb);
            CreateAndPushVariant (VariantGeometryUnion.DgnSphere, offsetToSphere);
            }

        public override void DDHandle (ISphere g)
            {
            Bentley.GeometryNET.DPoint3d center;
            Bentley.GeometryNET.DVector3d localX, localY, localZ;
            double radius;
            IPlacement placement;
            g.GetSphere (out placement, out radius);
            // The placement's normalised frame supplies the centre and three unit axes. If the
            // frame cannot be formed, nothing is pushed.
            if (placement.GetNormalizedFrame (out center, out localX, out localY, out localZ))
                {
                // All three axes take the same radius, so the sphere is round. The latitude values
                // and the capped flag passed below are fixed, not read from g.
                localX.ScaleInPlace (radius);
                localY.ScaleInPlace (radius);
                localZ.ScaleInPlace (radius);
                int offsetToDetail = DgnSphereDetail.CreateDgnSphereDetail (m_fbb,
                    localX.X, localY.X, localZ.X, center.X,
                    localX.Y, localY.Y, localZ.Y, center.Y,
                    localX.Z, localY.Z, localZ.Z, center.Z,
                    -0.5 * Math.PI, Math.PI,
                    BoolToByte (true)
                    );
                DgnSphere.StartDgnSphere (m_fbb);
                DgnSphere.AddDetail (m_fbb, offsetToDetail);
                int offsetToSphere = DgnSphere.EndDgnSphere (m_fbb);
                CreateAndPushVariant (VariantGeometryUnion.DgnSphere, offsetToSphere);
                }
            }


        /// <summary>
        /// Writes the sweepable base as a plain CurveVector first. It then opens the DgnExtrusion
        /// table, adds the base curve, the extrusion vector and the capped flag, and pushes the
        /// table as a DgnExtrusion variant. A base that matches no supported shape gives a base
        /// curve offset of 0.
        /// </summary>
        void CreateAndPushVariantDgnExtrusion (
            Bentley.GeometryNET.DVector3d extrusionVector, Bentley.GeometryNET.Common.ISweepable baseGeometry, bool capped)
            {
            // Load the base body.  Note that the baseGeometry can only be a CurveVector.
            int offsetToCurveVector = WriteISweepableAsCurveVector (baseGeometry);
            // Anything the table references by offset must exist before StartDgnExtrusion is
            // called, which is why the base curve vector is written first.
            DgnExtrusion.StartDgnExtrusion (m_fbb);
            DgnExtrusion.AddBaseCurve (m_fbb, offsetToCurveVector);
            int offsetToDVector3d = FlatBuffers.DVector3d.CreateDVector3d (m_fbb, extrusionVector.X, extrusionVector.Y, extrusionVector.Z);
            DgnExtrusion.AddExtrusionVector (m_fbb, offsetToDVector3d);
            DgnExtrusion.AddCapped (m_fbb, BoolToByte (capped));
            int offsetToDgnExtrusion = DgnExtrusion.EndDgnExtrusion (m_fbb);
            CreateAndPushVariant (VariantGeometryUnion.DgnExtrusion, offsetToDgnExtrusion);
            }
        /// <summary>
        /// Rotational version of the extrusion writer. The base is written as a CurveVector first.
        /// The axis is stored as a ray from center along axis, together with the sweep in radians
        /// and the capped byte, and the table is pushed as a DgnRotationalSweep variant.
        /// </summary>
        void CreateAndPushVariantDgnRotation (Bentley.GeometryNET.DPoint3d center, Bentley.GeometryNET.DVector3d axis, Angle sweep,
                        Bentley.GeometryNET.Common.ISweepable baseGeometry, bool capped)
            {
            int offsetToCurveVector = WriteISweepableAsCurveVector (baseGeometry);
            DgnRotationalSweep.StartDgnRotationalSweep (m_fbb);
            DgnRotationalSweep.AddBaseCurve (m_fbb, offsetToCurveVector);
            int offsetToDRay3d = FlatBuffers.DRay3d.CreateDRay3d (m_fbb, center.X, center.Y, center.Z, axis.X, axis.Y, axis.Z);
            DgnRotationalSweep.AddAxis (m_fbb, offsetToDRay3d);
            DgnRotationalSweep.AddSweepRadians (m_fbb, sweep.Radians);
            DgnRotationalSweep.AddCapped (m_fbb, BoolToByte (capped));
            int offsetToDgnRotationalSweep = DgnRotationalSweep.EndDgnRotationalSweep (m_fbb);
            CreateAndPushVariant (VariantGeometryUnion.DgnRotationalSweep, offsetToDgnRotationalSweep);
            }

        /// <summary>
        /// Only a line-segment rail yields an extrusion, with the vector running from its start to
        /// its end. For example, a rail from (1,1,0) to (1,1,3) gives (0,0,3). Any other rail
        /// returns false with a zero vector.
        /// </summary>
        bool GetExtrusionVectorFromRailCurve (Bentley.GeometryNET.Common.ICurve railCurve, out Bentley.GeometryNET.DVector3d vector)
            {
            if (railCurve is ILineSegment)
                {
                Bentley.GeometryNET.DPoint3d xyzA, xyzB;
                (railCurve as ILineSegment).GetLineSegment (out xyzA, out xyzB);
                vector = xyzB - xyzA;
                return true;
                }
            vector = Bentley.GeometryNET.DVector3d.Zero;
            return false;
            }

        /// <summary>
        /// Only a circular-arc rail yields a rotation. The centre and the axis (the frame's Z
        /// direction) come from the arc placement's normalised frame, and the sweep is the arc's
        /// sweep angle. The arc's start angle and radius are discarded. Any other rail, or a frame
        /// that cannot be normalised, returns false.
        /// </summary>
        bool GetRotationFromRailCurve (Bentley.GeometryNET.Common.ICurve railCurve, out Bentley.GeometryNET.DPoint3d center, out Bentley.GeometryNET.DVector3d axis, out Angle sweepAngle)
            {
            if (railCurve is ICircularArc)
                {
                IPlacement placement;
                double radius;
                Angle startAngle;
                (railCurve as ICircularArc).GetCircularArc (out placement, out radius, out startAngle, out sweepAngle);
                Bentley.GeometryNET.DVector3d xVector, yVector;
                if (placement.GetNormalizedFrame (out center, out xVector, out yVector, out axis))
                    return true;
                }
            // Out parameters must be assigned on every path, so defaults are set here for the
            // false return.
            sweepAngle = default (Angle);
            center = default (Bentley.GeometryNET.DPoint3d);
            axis = default (Bentley.GeometryNET.DVector3d);
            return false;
            }

        /// <summary>
        /// DDHandle defined for DgnExtrusion.
        /// </summary>
        public override void DDHandle (IDgnExtrusion g)
            {
            // The fields are copied straight through. The base geometry is resolved later by the
            // sweepable probe inside CreateAndPushVariantDgnExtrusion.
            Bentley.GeometryNET.DVector3d extrusionVector = g.GetExtrusionVector ();
            bool capped = g.GetCapped ();
            ISweepable baseGeometry = g.GetBaseGeometry ();
            CreateAndPushVariantDgnExtrusion (extrusionVector, baseGeometry, capped);
            }

        /// <summary>
        /// DDHandle defined for SolidBySweptSurface
        /// </summary>
        public override void DDHandle (ISolidBySweptSurface g)
            {
            // A swept solid is always written capped, and its rail decides the form. A line
            // segment becomes a DgnExtrusion, a circular arc becomes a DgnRotationalSweep, and any
            // other rail pushes nothing.
            var railCurve = g.GetRailCurve ();
            var baseGeometry = g.GetBaseGeometry ();
            Bentley.GeometryNET.DVector3d vector;
            if (GetExtrusionVectorFromRailCurve (railCurve, out vector))
                {
                CreateAndPushVariantDgnExtrusion (vector, baseGeometry, true);
                }
            else
                {
                Bentley.GeometryNET.DPoint3d center;
                Bentley.GeometryNET.DVector3d axis;
                Angle sweepAngle;
                if (GetRotationFromRailCurve (railCurve, out center, out axis, out sweepAngle))
                    {
                    CreateAndPushVariantDgnRotation (center, axis, sweepAngle, baseGeometry, true);
                    }
                }
            }

        /// <summary>
        /// DDHandle defined for ISurfaceBySweptCurve.
        /// </summary>
        public override void DDHandle (ISurfaceBySweptCurve g)
            {
            // Uses the same rail classification as the swept solid, but the result is written
            // uncapped.
            var railCurve = g.GetRailCurve ();
            var baseGeometry = g.GetBaseGeometry ();
            Bentley.GeometryNET.DVector3d vector;
            if (GetExtrusionVectorFromRailCurve (railCurve, out vector))
                {
                CreateAndPushVariantDgnExtrusion (vector, baseGeometry, false);
                }
            else
                {
                Bentley.GeometryNET.DPoint3d center;
                Bentley.GeometryNET.DVector3d axis;
                Angle sweepAngle;
                if (GetRotationFromRailCurve (railCurve, out center, out axis, out sweepAngle))
                    {
                    CreateAndPushVariantDgnRotation (center, axis, sweepAngle, baseGeometry, false);
                    }
                }
            }

        /// <summary>
        /// DDHandle defined for IDgnRotationalSweep.
        /// </summary>
        public override void DDHandle (IDgnRotationalSweep g)
            {
            bool capped = g.GetCapped ();
            ISweepable baseGeometry = g.GetBaseGeometry ();
            // The centre, axis and sweep come straight from the interface. Unlike the rail-based
            // handlers, no frame is normalised here.
            CreateAndPushVariantDgnRotation (g.GetCenter (), g.GetAxis (), g.GetSweepAngle (), baseGeometry, capped);
            }
        /// <summary>
        /// DDHandle defined for ITransitionSpiral
        /// </summary>
        public override void DDHandle (ITransitionSpiral g)
            {
            IPlacement placement = g.GetPlacement ();
            DTransform3d localToWorld;
            // The spiral's frame must normalise. If it does not, nothing is pushed.
            if (placement.GetNormalizedFrame (out localToWorld))
                {
                double xx, xy, xz, yx, yy, yz, zx, zy, zz, tx, ty, tz;
                // The transform is flattened into twelve numbers in the order Get returns them,
                // and they are written in that same order into the detail.
                localToWorld.Get (out xx, out xy, out xz, out yx, out yy, out yz, out zx, out zy, out zz, out tx, out ty, out tz);
                // The spiral type string is converted into the numeric code the detail stores. The
                // modifier passed alongside it is always 0.
                int curveType = DSpiral2d.StringToTypeCode (g.GetSpiralType ());
                int curveTypeModifier1 = 0;
                // Start and end radii are stored as curvatures through RadiusToCurvature, and
                // bearings in radians. The active fractions are copied as given.
                int offsetToDetail = TransitionSpiralDetail.CreateTransitionSpiralDetail (m_fbb,
                    xx, xy, xz, yx, yy, yz, zx, zy, zz, tx, ty, tz,
                    g.GetActiveStartFraction (),
                    g.GetActiveEndFraction (),
                    g.GetStartBearing ().Radians,
                    g.GetEndBearing ().Radians,
                    DSpiral2d.RadiusToCurvature (g.GetStartRadius ()),
                    DSpiral2d.RadiusToCurvature (g.GetEndRadius ()),
                    curveType,
                    curveTypeModifier1
                    );
                TransitionSpiral.StartTransitionSpiral (m_fbb);
                TransitionSpiral.AddDetail (m_fbb, offsetToDetail);
                int offsetTaTransitionSpiral = TransitionSpiral.EndTransitionSpiral (m_fbb);
                CreateAndPushVariant (VariantGeometryUnion.TransitionSpiral, offsetTaTransitionSpiral);
                }
            }

        /// <summary>
        /// DDHandle defined for IDgnRuledSweep.
        /// </summary>
        public override void DDHandle (Bentley.GeometryNET.Common.IDgnRuledSweep g)
            {
            // Each contour is written as a plain CurveVector, not a variant, and listed in order
            // in the ruled sweep's curves vector. A contour that matches no sweepable shape
            // contributes 0.
            bool capped = g.GetCapped ();
            int numContour = g.GetContourCount ();
            // The array is sized from GetContourCount but filled from Contours(), so the two must
            // agree.
            int[] childOffsets = new int[numContour];
            int k = 0;
            foreach (ISweepable contour in g.Contours ())
                {
                int offsetToCurveVector = WriteISweepableAsCurveVector (contour);
                childOffsets[k++] = offsetToCurveVector;
                }
            // The curves vector is complete before the DgnRuledSweep table is created from it
            // together with the capped byte.
            int offsetCurvesVector = DgnRuledSweep.CreateCurvesVector (m_fbb, childOffsets);
            int offsetDgnRuledSweep = DgnRuledSweep.CreateDgnRuledSweep (m_fbb, offsetCurvesVector, BoolToByte (capped));
            CreateAndPushVariant (VariantGeometryUnion.DgnRuledSweep, offsetDgnRuledSweep);
            }
        /// <summary>
        /// DDHandle defined for an IIndexedMesh object.
        /// </summary>
        /// <param name="g"></param>
        public override void DDHandle (IIndexedMesh g)
            {
            // These three counts and the two-sided flag are constants written into every polyface.
            // They are not read from the mesh.
            int numPointIndex = 0;
            int numParamIndex = 0;
            int numNormalIndex = 1;
            bool twoSided = true;
            // An offset of 0 means absent. Any array the mesh leaves empty keeps 0 here, and the
            // Polyface table receives that 0 in place of a vector. The visitor and reserved
            // offsets are never filled.
            int pointOffset = 0;
            int paramOffset = 0;
            int normalOffset = 0;
            int colorOffset = 0;
            int visitorOffset = 0;
            int pointIndexOffset = 0;
            int paramIndexOffset = 0;
            int normalIndexOffset = 0;
            int colorIndexOffset = 0;
            int reservedOffset = 0;

            // Convert the data to its FlatBuffer form.
            // NOTE that each of these is a "close with no data" case.   CG (and Bim02)
            // serialized such cases by writing a count of 0. CG code required all vectors except normal to be serialized.
            //  Today:  Only those vectors with non-zero should be serialized.  The callers will
            //   see only the (correct) zero counts, which matches the serialized 0 counts
            //   of CG used in the past.
            int numPoint = g.GetCoordCount ();
            // Points are flattened to x, y, z triples, so 2 points give a 6-entry array. The count
            // from GetCoordCount must match what Coords() yields.
            if (numPoint > 0)
                {
                double[] outCoord = new double[3 * numPoint];
                int k = 0;
                foreach (Bentley.GeometryNET.DPoint3d point in g.Coords ())
                    {
                    outCoord[k++] = point.X;
                    outCoord[k++] = point.Y;
                    outCoord[k++] = point.Z;
                    }
                pointOffset = Polyface.CreatePointVector (m_fbb, outCoord);
                }

            // Index arrays are copied verbatim with no remapping. Whatever base and sign
            // convention the mesh uses is what gets stored.
            if (g.GetCoordIndexCount () > 0)
                {
                int numPointIndexs = g.GetCoordIndexCount ();
                int[] cgPointIndexs = new int[numPointIndexs];
                int k = 0;
                foreach (int index in g.CoordIndexs ())
                    {
                    cgPointIndexs[k++] = index;
                    }
                pointIndexOffset = Polyface.CreatePointIndexVector (m_fbb, cgPointIndexs);
                }

            // Parameters are flattened to u, v pairs, so 3 params give 6 doubles.
            if (g.GetParamCount () > 0)
                {
                int numParam = g.GetParamCount ();
                double[] outParam = new double[2 * numParam];
                int k = 0;
                foreach (DPoint2d param in g.Params ())
                    {
                    outParam[k++] = param.X;
                    outParam[k++] = param.Y;
                    }
                paramOffset = Polyface.CreateParamVector (m_fbb, outParam);
                }

            if (g.GetParamIndexCount () > 0)
                {
                int numParamIndexs = g.GetParamIndexCount();
                int[] cgParamIndexs = new int[numParamIndexs];
                int k = 0;
                foreach (int index in g.ParamIndexs ())
                    {
                    cgParamIndexs[k++] = index;
                    }
                paramIndexOffset = Polyface.CreateParamIndexVector (m_fbb, cgParamIndexs);
                }

            // Normals are flattened to triples, the same way as the points.
            if (g.GetNormalCount () > 0)
                {
                int numNormal = g.GetNormalCount ();
                double[] outNormal = new double[3 * numNormal];
                int k = 0;
                foreach (Bentley.GeometryNET.DVector3d normal in g.Normals ())
                    {
                    outNormal[k++] = normal.X;
                    outNormal[k++] = normal.Y;
                    outNormal[k++] = normal.Z;
                    }
                normalOffset = Polyface.CreateNormalVector (m_fbb, outNormal);
                }

            if (g.GetNormalIndexCount () > 0)
                {
                int numNormalIndexs = g.GetNormalIndexCount();
                int[] cgNormalIndexs = new int[numNormalIndexs];
                int k = 0;
                foreach (int index in g.NormalIndexs ())
                    {
                    cgNormalIndexs[k++] = index;
                    }
                normalIndexOffset = Polyface.CreateNormalIndexVector (m_fbb, cgNormalIndexs);
                }

            // Colours are read as DVector3d and each is written as three doubles, so 4 colours
            // give 12 entries in the double-colour vector.
            if (g.GetColorCount () > 0)
                {
                int numColor = g.GetColorCount ();
                double[] outColor = new double[3 * numColor];
                int k = 0;
                foreach (Bentley.GeometryNET.DVector3d color in g.Colors ())
                    {
                    outColor[k++] = color.X;
                    outColor[k++] = color.Y;
                    outColor[k++] = color.Z;
                    }
                colorOffset = Polyface.CreateDoubleColorVector (m_fbb, outColor);
                }

            if (g.GetColorIndexCount () > 0)
                {
                int numColorIndexs = g.GetColorIndexCount();
                int[] cgColorIndexs = new int[numColorIndexs];
                int k = 0;
                foreach (int index in g.ColorIndexs ())
                    {
                    cgColorIndexs[k++] = index;
                    }
                colorIndexOffset = Polyface.CreateColorIndexVector (m_fbb, cgColorIndexs);
                }

            // Create a Polyface object, add it to the Variant union and push the Polyface to the fbb buffer.
            int polyfaceOffset = Polyface.CreatePolyface (m_fbb, pointOffset, paramOffset, normalOffset,
                                                                    colorOffset, visitorOffset, pointIndexOffset, paramIndexOffset,
                                                                    normalIndexOffset, colorIndexOffset, reservedOffset, numPointIndex,
                                                                    numParamIndex, numNormalIndex, BoolToByte (twoSided));

            // Every vector was created above, before CreatePolyface. The resulting table is pushed
            // as a Polyface variant.
            CreateAndPushVariant (VariantGeometryUnion.Polyface, polyfaceOffset);
            }


        /// <summary>
        /// Create a flatbuffer variant for variantType and contentOffset.
        /// Push the variant offset in fbb building chain.
        /// </summary>
        /// <param name="variantType"></param>
        /// <param name="contentOffset"></param>
        void CreateAndPushVariant (byte variantType, int contentOffset)
            {
            // Builds the VariantGeometry union wrapper and makes it the current result in
            // m_lastOffset. Use it for a handler's own top-level result.
            PushVariant (VariantGeometry.CreateVariantGeometry (m_fbb, variantType, contentOffset));
            }
        /// <summary>
        /// Create a flatbuffer variant for variantType and contentOffset.
        /// Return the variant offset without pushing it.
        /// </summary>
        /// <param name="variantType"></param>
        /// <param name="contentOffset"></param>
        int CreateVariant (byte variantType, int contentOffset)
            {
            // Builds the same wrapper without touching m_lastOffset. Use it for entries that go
            // into a parent's vector, so that a pending result is not replaced.
            return VariantGeometry.CreateVariantGeometry (m_fbb, variantType, contentOffset);
            }

        //**************** push, so we can build flat buffer by simple sequential transaction
        // (like algol assembly to a buffer),
        // BUT return fb offset of current object in case it's a child of another framebuffer
        /// <summary>
        /// Push a singleton offset onto the stack.
        /// 'singleton' means this is the only thing that matters.
        /// (e.g. outermost in fb construction)
        /// </summary>
        /// <param name="fbo"></param>
        void PushVariant (int fbo)
            {
            // Overwrites rather than stacks, so only one offset is held at a time. Each handler
            // pushes at most its own single result. Any caller that dispatches children must claim
            // each result before dispatching the next child.
            m_lastOffset = fbo;
            }

        /// <summary>
        /// DDHandle defined for line segments.
        /// </summary>
        /// <param name="g"></param>
        public override void DDHandle (ILineSegment g)
            {
            Bentley.GeometryNET.DPoint3d point0;
            Bentley.GeometryNET.DPoint3d point1;
            g.GetLineSegment (out point0, out point1);
                // The segment table wraps a DSegment3d of the two endpoints, start then end. It is
                // pushed as a LineSegment variant.
                int offsetToSegment = FlatBuffers.DSegment3d.CreateDSegment3d (m_fbb, point0.X, point0.Y, point0.Z, point1.X, point1.Y, point1.Z);
            LineSegment.StartLineSegment (m_fbb);
            LineSegment.AddSegment (m_fbb, offsetToSegment);
            int offsetToReturn = LineSegment.EndLineSegment (m_fbb);
            CreateAndPushVariant (VariantGeometryUnion.LineSegment, offsetToReturn);

            }

        /// <summary>
        /// Store a coordinate into flatbuffer.
        /// All coordinates are doubles, hence do not need to search
        /// for all the other possibilities that might be inherited from ISinglePoint.
        /// </summary>
        public override void DDHandle (ICoordinate g)
            {
            Bentley.GeometryNET.DPoint3d point;
            g.GetCoordinate (out point);
                // A single coordinate is stored as a zero-length LineSegment with both endpoints
                // at that point. For example, (4,5,6) gives the segment (4,5,6) to (4,5,6).
                int offsetToSegment = FlatBuffers.DSegment3d.CreateDSegment3d (m_fbb, point.X, point.Y, point.Z, point.X, point.Y, point.Z);
            LineSegment.StartLineSegment (m_fbb);
            LineSegment.AddSegment (m_fbb, offsetToSegment);
            int offsetToReturn = LineSegment.EndLineSegment (m_fbb);
            CreateAndPushVariant (VariantGeometryUnion.LineSegment, offsetToReturn);
            }

        /// <summary>
        /// Walks points twice, once to count and once to copy, so the enumerable must yield the
        /// same sequence both times. An empty sequence gives an empty points vector. The LineString
        /// variant offset is returned without being pushed.
        /// </summary>
        internal int CreateLineStringVariant (System.Collections.Generic.IEnumerable<Bentley.GeometryNET.DPoint3d> points)
            {
            int numPoints = 0;
            foreach (Bentley.GeometryNET.DPoint3d p in points)
                numPoints++;
            // Three doubles per point, so 4 points give a 12-entry array.
            double[] xyz = new double[3 * numPoints];
            int j = 0;
            foreach (Bentley.GeometryNET.DPoint3d point in points)
                {
                xyz[j++] = point.X;
                xyz[j++] = point.Y;
                xyz[j++] = point.Z;
                }
                {
                int offsetToPoints = LineString.CreatePointsVector (m_fbb, xyz);
                return CreateVariant (VariantGeometryUnion.LineString,
                            LineString.CreateLineString (m_fbb, offsetToPoints));
                }
            }
        /// <summary>
        /// Handler for LineString object.
        /// </summary>
        /// <param name="g"></param>
        public override void DDHandle (ILineString g)
            {
            // The variant comes back unpushed from CreateLineStringVariant, so it is pushed here
            // explicitly.
            PushVariant (CreateLineStringVariant (g.Points ()));
            }

        /// <summary>
        /// Only ICoordinate points yield a position. Any other single-point type returns false with
        /// a zero point.
        /// </summary>
        internal bool TryGetSinglePoint (Bentley.GeometryNET.Common.ISinglePoint point, out Bentley.GeometryNET.DPoint3d xyz)
            {
            if (point is ICoordinate)
                {
                (point as ICoordinate).GetCoordinate (out xyz);
                return true;
                }
            xyz = Bentley.GeometryNET.DPoint3d.Zero;
            return false;
            }
        /// <summary>
        /// DDHandle defined on point cloud as FlatBuffer PointString
        /// </summary>
        /// <param name="g"></param>
        public override void DDHandle (IPointChain g)
            {
            // OFFSET
            int pointOffset = 0;
            if (g.GetPointCount () > 0)
            {
                int numPoint = g.GetPointCount ();
                double[] outCoord = new double[3 * numPoint];
                int k = 0;
                foreach (var point in g.Points ())
                    {
                    Bentley.GeometryNET.DPoint3d xyz;
                    // Each point is resolved through TryGetSinglePoint, which only handles
                    // ICoordinate.
                    if (TryGetSinglePoint (point, out xyz))
                        {
                        outCoord[k++] = xyz.X;
                        outCoord[k++] = xyz.Y;
                        outCoord[k++] = xyz.Z;
                    }
                    }
                pointOffset = PointString.CreatePointsVector (m_fbb, outCoord);
                }
            // With no points, pointOffset stays 0 and the PointString is created without a points
            // vector. Either way a PointString variant is pushed.
            int offsetPointString = PointString.CreatePointString (m_fbb, pointOffset);
            CreateAndPushVariant (VariantGeometryUnion.PointString, offsetPointString);
            }
        /// <summary>
        /// DDHandle defined for ICircularArc case.
        /// </summary>
        public override void DDHandle (ICircularArc g)
            {
            double r;
            IPlacement placement;
            Angle startAngle, sweepAngle;
            g.GetCircularArc (out placement, out r, out startAngle, out sweepAngle);
            Bentley.GeometryNET.DPoint3d center;
            Bentley.GeometryNET.DVector3d vectorX, vectorY;
            // The single radius scales both placement axes, so the circular arc is written as an
            // ellipse whose X and Y vectors are scaled equally.
            placement.GetScaledXYVectors (r, r, out center, out vectorX, out vectorY);
                // Start and sweep are stored in radians. The arc is pushed as an EllipticArc
                // variant, the same form the disk writers and the elliptic arc handler use.
                int locationOffset = FlatBuffers.DEllipse3d.CreateDEllipse3d (m_fbb, center.X, center.Y, center.Z,
                             vectorX.X, vectorX.Y, vectorX.Z, vectorY.X, vectorY.Y, vectorY.Z,
                             startAngle.Radians, sweepAngle.Radians
                             );
            EllipticArc.StartEllipticArc (m_fbb);
            EllipticArc.AddArc (m_fbb, locationOffset);
            int offsetToReturn = EllipticArc.EndEllipticArc (m_fbb);
            CreateAndPushVariant (VariantGeometryUnion.EllipticArc, offsetToReturn);
            }


        /// <summary>
        /// Create but do NOT push an elliptic arc primitive.
        /// Return its offset.
        /// </summary>
        /// <param name="placement"></param>
        /// <param name="radiusA"></param>
        /// <param name="radiusB"></param>
        /// <param name="startAngle"></param>
        /// <param name="sweepAngle"></param>
        /// <returns></returns>
        internal int CreateArc (
            IPlacement placement,
            double radiusA, double radiusB,
            Angle startAngle, Angle sweepAngle)
            {
            Bentley.GeometryNET.DPoint3d center;
            Bentley.GeometryNET.DVector3d vectorX, vectorY;
            // The radii scale the placement's X and Y axes into the ellipse vectors. With radiusA
            // 3 and radiusB 1, the X axis is scaled by 3 and the Y axis by 1.
            placement.GetScaledXYVectors (radiusA, radiusB, out center, out vectorX, out vectorY);
            int locationOffset = FlatBuffers.DEllipse3d.CreateDEllipse3d (m_fbb, center.X, center.Y, center.Z,
                         vectorX.X, vectorX.Y, vectorX.Z, vectorY.X, vectorY.Y, vectorY.Z,
                         startAngle.Radians, sweepAngle.Radians
                         );
            EllipticArc.StartEllipticArc (m_fbb);
            EllipticArc.AddArc (m_fbb, locationOffset);
            int offsetToEllipticArc = EllipticArc.EndEllipticArc (m_fbb);
            // Returns the EllipticArc table offset, not a variant. Callers wrap it with
            // CreateVariant or CreateAndPushVariant.
            return offsetToEllipticArc;
            }
        /// <summary>
        /// DDHandle defined for EllipticArc case.
        /// </summary>
        /// <param name="g"></param>
        public override void DDHandle (IEllipticArc g)
            {
            double radiusA, radiusB;
            IPlacement placement;
            Angle startAngle, sweepAngle;
            g.GetEllipticArc (out placement, out radiusA, out radiusB, out startAngle, out sweepAngle);

            // Reuses CreateArc and pushes the result, whereas the disk writers wrap the arc as a
            // child entry instead.
            int arcOffset = CreateArc (placement, radiusA, radiusB, startAngle, sweepAngle);
            CreateAndPushVariant (VariantGeometryUnion.EllipticArc, arcOffset);

            }
        /// <summary>
        /// Handler for an IEllipticDisk object.
        /// </summary>
        public override void DDHandle (IEllipticDisk g)
            {
            // A disk or polygon handled directly is written as a closed Outer CurveVector and
            // pushed as a CurveVector variant.
            int offsetToCurveVector = WriteEllipticDiskAsCurveVector (g, CV_Outer);
            CreateAndPushVariant (VariantGeometryUnion.CurveVector, offsetToCurveVector);
            }
        /// <summary>
        /// Handler for IPolygon.
        /// </summary>
        public override void DDHandle (IPolygon g)
            {
            int offsetToContent = WritePolygonAsCurveVector (g, CV_Outer);
            CreateAndPushVariant (VariantGeometryUnion.CurveVector, offsetToContent);
            }
        /// <summary>
        /// Handler for ICircularDisk.
        /// </summary>
        public override void DDHandle (ICircularDisk g)
            {
            int offsetToCurveVector = WriteCircularDiskAsCurveVector (g, CV_Outer);
            CreateAndPushVariant (VariantGeometryUnion.CurveVector, offsetToCurveVector);
            }
        /// <summary>
        /// Handler for an IBsplineSurface object.
        /// </summary>
        public override void DDHandle (Bentley.GeometryNET.Common.IBsplineSurface g)
            {
            // Get Bspline info to generate offsets to flatbuffer vectors.
            // OFFSETS
            int poleOffset = 0;
            int knotUOffset = 0;
            int knotVOffset = 0;
            int weightOffset = 0;

            // Order, closure and per-direction control-point counts are read up front and go into
            // the table. The total counts size the flattened arrays.
            int orderU = g.GetOrderU ();
            bool closedU = g.GetClosedU ();
            int numControlPointU = g.GetNumUControlPoint ();
            int numKnotU = g.GetKnotUCount ();
            int orderV = g.GetOrderV ();
            bool closedV = g.GetClosedV ();
            int numControlPointV = g.GetNumVControlPoint ();
            int numKnotV = g.GetKnotVCount ();
            int numControlPoint = g.GetControlPointCount ();
            int numWeight = g.GetWeightCount ();
            if (numControlPoint > 0)
                {
                // All control points are flattened to triples in ControlPoints() order. For
                // example, a 3 by 4 net gives 36 doubles.
                double[] cgControlPoints = new double[3 * numControlPoint];
                int k = 0;
                foreach (Bentley.GeometryNET.DPoint3d point in g.ControlPoints ())
                    {
                    cgControlPoints[k++] = point.X;
                    cgControlPoints[k++] = point.Y;
                    cgControlPoints[k++] = point.Z;
                    }
                poleOffset = BsplineSurface.CreatePolesVector (m_fbb, cgControlPoints);
                }

            // Knots are copied one for one in each direction. An empty knot list leaves its offset
            // at 0.
            if (0 < numKnotU)
                {
                double[] cgKnotU = new double[numKnotU];
                int k = 0;
                foreach (double cgFloat in g.KnotUs ())
                    {
                    double value = cgFloat;
                    cgKnotU[k++] = value;
                    }
                knotUOffset = BsplineSurface.CreateKnotsUVector (m_fbb, cgKnotU);
                }

            if (0 < numKnotV)
                {
                double[] cgKnotV = new double[numKnotV];
                int k = 0;
                foreach (double cgFloat in g.KnotVs ())
                    {
                    double value = cgFloat;
                    cgKnotV[k++] = value;
                    }
                knotVOffset = BsplineSurface.CreateKnotsVVector (m_fbb, cgKnotV);
                }

            // Weights are written only when present, so a surface without weights has no weights
            // vector.
            if (numWeight > 0)
                {
                double[] weights = new double[numWeight];
                int k = 0;
                foreach (double cgFloat in g.Weights ())
                    {
                    double value = cgFloat;
                    weights[k++] = value;
                    }
                weightOffset = BsplineSurface.CreateWeightsVector (m_fbb, weights);
                }

                {
                // These four values are always 0 in this writer. They are not taken from the
                // surface.
                int numPoint = 0;
                int numPointIndex = 0;
                int uPrimaryOrder = 0;
                int vPrimaryOrder = 0;

                // Closure flags become bytes. All vector offsets were created above, so the table
                // is built in a single call and pushed as a BsplineSurface variant.
                int offsetToReturn = BsplineSurface.CreateBsplineSurface (m_fbb, poleOffset, weightOffset, knotUOffset, knotVOffset,
                                        numControlPointU, numControlPointV, orderU, orderV, uPrimaryOrder, vPrimaryOrder,
                                        numPoint, numPointIndex, BoolToByte (closedU), BoolToByte (closedV));
                CreateAndPushVariant (VariantGeometryUnion.BsplineSurface, offsetToReturn);
                }
            }
        /// <summary>
        /// Handler for an IBsplineCurve object.
        /// </summary>
        /// <param name="g"></param>
        public override void DDHandle (Bentley.GeometryNET.Common.IBsplineCurve g)
            {
            int order = g.GetOrder ();
            bool closed = g.GetClosed ();

            // Declare offsets to the flatbuffer vectors.
            // OFFSETS
            int poleOffset = 0;
            int knotOffset = 0;
            int weightOffset = 0;

            // These counts size the arrays, so they must match what the enumerators yield.
            int numControlPoint = g.GetControlPointCount ();
            int numKnot = g.GetKnotCount ();
            int numWeight = g.GetWeightCount ();
            // Poles are flattened to triples, so 5 control points give 15 doubles.
            if (numControlPoint > 0)
            {
                double[] cgControlPoints = new double[3 * numControlPoint];
                int k = 0;
                foreach (Bentley.GeometryNET.DPoint3d point in g.ControlPoints ())
                    {
                    cgControlPoints[k++] = point.X;
                    cgControlPoints[k++] = point.Y;
                    cgControlPoints[k++] = point.Z;
                    }
                poleOffset = BsplineCurve.CreatePolesVector (m_fbb, cgControlPoints);
                }

            if (0 < numKnot)
                {
                double[] cgKnot = new double[numKnot];
                int k = 0;
                foreach (double cgFloat in g.Knots ())
                    {
                    double value = cgFloat;
                    cgKnot[k++] = value;
                    }
                knotOffset = BsplineCurve.CreateKnotsVector (m_fbb, cgKnot);
                }

            if (numWeight > 0)
                { 
                double[] weights = new double[numWeight];
                int k = 0;
                foreach (double cgFloat in g.Weights ())
                    {
                    double value = cgFloat;
                    weights[k++] = value;
                    }
                weightOffset = BsplineCurve.CreateWeightsVector (m_fbb, weights);
                }

                {
                // The order, the closure byte and the three vector offsets form the BsplineCurve
                // table, which is pushed as a variant. Any empty array leaves its offset at 0.
                int offsetToReturn = BsplineCurve.CreateBsplineCurve (m_fbb, order, BoolToByte (closed), poleOffset, weightOffset, knotOffset);

                CreateAndPushVariant (VariantGeometryUnion.BsplineCurve, offsetToReturn);
                }
            }

        /// <summary>
        /// Handler for an IBlock.
        /// </summary>
        public override void DDHandle (Bentley.GeometryNET.Common.IBlock cgBlock)
            {
            IPlacement localToWorld;
            Bentley.GeometryNET.DPoint3d localA;
            Bentley.GeometryNET.DPoint3d localB;
            bool capped;
            cgBlock.GetBlock (out localToWorld, out localA, out localB, out capped);
            DTransform3d placementTransform;
            // A placement that cannot be normalised pushes nothing.
            if (localToWorld.GetNormalizedFrame (out placementTransform))
                {
                // The block is the local box from localA to localB. The base point is localA
                // mapped to world, and the top point uses localA's x and y with localB's z. For
                // localA (0,0,0) and localB (2,3,4) under an identity frame, the base is (0,0,0)
                // and the top is (0,0,4).
                var basePoint = placementTransform * localA;
                var localRange = localB - localA;
                var topPoint = placementTransform.MultiplyPoint (localA.X, localA.Y, localB.Z);
                // The frame's X and Y columns become the box's section vectors, and the same x and
                // y extents are passed for both faces. In the example above both faces are 2 by 3.
                HandleDgnBox (basePoint, topPoint,
                    placementTransform.ColumnX, placementTransform.ColumnY,
                    localRange.X, localRange.Y, localRange.X, localRange.Y,
                    capped
                    );
                }
            }
        /// <summary>
        /// Handler for an ICircularCylinder.
        /// </summary>
        public override void DDHandle (Bentley.GeometryNET.Common.ICircularCylinder cgCylinder)
            {
            IPlacement placement;
            double height;
            double radius;
            bool capped;
            cgCylinder.GetCircularCylinder (out placement, out height, out radius, out capped);
            DTransform3d placementTransform;
            if (placement.GetNormalizedFrame (out placementTransform))
                {
                // A cylinder is written as a cone with equal radii. The base centre is the frame
                // origin, and the top centre lies height along the frame's Z column. For example,
                // origin (1,0,0), Z (0,0,1) and height 5 give (1,0,5).
                HandleDgnCone (placementTransform.Translation,
                    placementTransform.Translation + height * placementTransform.ColumnZ,
                    placementTransform.ColumnX, placementTransform.ColumnY,
                    radius, radius, capped);
                }
            }
        /// <summary>
        /// Handler for an ICircularCone.
        /// </summary>
        public override void DDHandle (Bentley.GeometryNET.Common.ICircularCone cgCone)
            {
            IPlacement placement;
            double height;
            double radiusA;
            double radiusB;
            bool capped;
            // If the frame cannot be normalised, nothing is pushed.
            cgCone.GetCircularCone (out placement, out height, out radiusA, out radiusB, out capped);
            DTransform3d placementTransform;
            if (placement.GetNormalizedFrame (out placementTransform))
                {
                // Built the same way as the cylinder, except that radiusA and radiusB are passed
                // separately for the two end centres.
                HandleDgnCone (placementTransform.Translation,
                    placementTransform.Translation + height * placementTransform.ColumnZ,
                    placementTransform.ColumnX, placementTransform.ColumnY,
                    radiusA, radiusB, capped);
                }
            }
        }
    }
