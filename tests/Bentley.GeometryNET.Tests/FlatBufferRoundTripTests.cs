/*
 * Round-trips geometry through the FlatBuffer form. Each test builds a CG object, writes it to
 * bytes with CGToFB.Write, and reads the bytes back through CGToFB.Read with a shared CGFactory.
 * It then checks the interface type and the values of the result. Lengths are compared to 12
 * decimal places, while angles and values rebuilt through a reciprocal are compared to 9. The last
 * test damages the first byte to show that Read then returns null instead of a geometry.
 */
using System;
using Bentley.GeometryNET;
using Bentley.GeometryNET.Common;
using Bentley.GeometryNET.FB;
using Xunit;

namespace Bentley.GeometryNET.Tests
{
    public class FlatBufferRoundTripTests
    {
        /// <summary>
        /// Shared by every test and handed to Read, which uses it to create the objects it returns.
        /// </summary>
        private static readonly AbstractFactory Factory = new CGFactory();

        /// <summary>
        /// Write is followed directly by Read, so every value a test checks has passed through the
        /// byte form and back.
        /// </summary>
        private static IGeometry RoundTrip(IGeometry g) => CGToFB.Read(CGToFB.Write(g), Factory);

        private static void AssertPoint(double x, double y, double z, DPoint3d p)
        {
            // Assert.Equal with a precision rounds both values to 12 decimals before comparing
            // them.
            Assert.Equal(x, p.X, 12);
            Assert.Equal(y, p.Y, 12);
            Assert.Equal(z, p.Z, 12);
        }

        [Fact]
        public void LineSegmentComesBackWithItsEnds()
        {
            // Every value below is the written value itself: the bytes hold the doubles unchanged.
            var written = new CGLineSegment(new DSegment3d(1, 2, 3, 4, -5, 6.5));
            // IsAssignableFrom fails the test unless the result implements ILineSegment, and
            // returns it cast so its ends can be read.
            var read = Assert.IsAssignableFrom<ILineSegment>(RoundTrip(written));
            read.GetLineSegment(out DPoint3d p0, out DPoint3d p1);
            AssertPoint(1, 2, 3, p0);
            AssertPoint(4, -5, 6.5, p1);
        }

        [Fact]
        public void SegmentWithEqualEndsComesBackAsCoordinate()
        {
            // A point written as a coordinate must come back as an ICoordinate with the same xyz.
            var written = new CGCoordinate(new DPoint3d(7, 8, 9));
            var read = Assert.IsAssignableFrom<ICoordinate>(RoundTrip(written));
            read.GetCoordinate(out DPoint3d xyz);
            AssertPoint(7, 8, 9, xyz);
        }

        [Fact]
        public void CircularArcComesBackWithPlacementRadiusAndAngles()
        {
            // Frame at (1,2,3) with X along global Y and Z along global Z, so Y = Z x X is along -X.
            var placement = new PlacementZX(new DPoint3d(1, 2, 3), DVector3d.UnitZ, DVector3d.UnitY);
            var written = new CGCircularArc(placement, 2.5, Angle.FromDegrees(30), Angle.FromDegrees(90));
            var read = Assert.IsAssignableFrom<ICircularArc>(RoundTrip(written));
            read.GetCircularArc(out IPlacement p, out double r, out Angle start, out Angle sweep);
            Assert.Equal(2.5, r, 12);
            // Angles are compared in degrees to 9 places, looser than the 12 places used for
            // lengths.
            Assert.Equal(30, start.Degrees, 9);
            Assert.Equal(90, sweep.Degrees, 9);
            p.GetNormalizedFrame(out DPoint3d origin, out DVector3d x, out DVector3d y, out DVector3d z);
            AssertPoint(1, 2, 3, origin);
            // The normalized X axis read back must be the global Y that was passed as X, and the
            // derived Y below must lie along -X.
            AssertPoint(0, 1, 0, (DPoint3d)x);
            AssertPoint(-1, 0, 0, (DPoint3d)y);
        }

        [Fact]
        public void EllipticArcKeepsItsTwoRadii()
        {
            var placement = new PlacementZX(DPoint3d.Zero, DVector3d.UnitZ, DVector3d.UnitX);
            // A sweep of Angle.TWOPI from zero is a full ellipse. IsFullCircle must survive the
            // trip, and a = 3, b = 1 must come back in that order, not swapped.
            var written = new CGEllipticArc(placement, 3, 1, Angle.Zero, Angle.TWOPI);
            var read = Assert.IsAssignableFrom<IEllipticArc>(RoundTrip(written));
            read.GetEllipticArc(out IPlacement p, out double a, out double b, out Angle start, out Angle sweep);
            Assert.Equal(3, a, 12);
            Assert.Equal(1, b, 12);
            Assert.True(sweep.IsFullCircle);
        }

        [Fact]
        public void DgnBoxComesBackWithEveryField()
        {
            // Base (1,1,0) and top (1,1,4) share x and y, so the box runs along global Z. The four
            // sizes go to base x, base y, top x and top y, and the last argument sets capped.
            var written = new CGDgnBox(new DPoint3d(1, 1, 0), new DPoint3d(1, 1, 4), DVector3d.UnitX, DVector3d.UnitY, 2, 3, 1.5, 2.5, true);
            var read = Assert.IsAssignableFrom<IDgnBox>(RoundTrip(written));
            read.GetDgnBox(out DPoint3d b, out DPoint3d t, out DVector3d vx, out DVector3d vy,
                out double bx, out double by, out double tx, out double ty, out bool capped);
            AssertPoint(1, 1, 0, b);
            AssertPoint(1, 1, 4, t);
            AssertPoint(1, 0, 0, (DPoint3d)vx);
            AssertPoint(0, 1, 0, (DPoint3d)vy);
            // The four sizes are all different, so a swap of any two of them fails this array
            // comparison.
            Assert.Equal(new[] { 2, 3, 1.5, 2.5 }, new[] { bx, by, tx, ty });
            Assert.True(capped);
        }

        [Fact]
        public void ChainOfSegmentAndArcKeepsOrder()
        {
            var chain = new CGCurveChain();
            chain.AddCurve(new CGLineSegment(new DSegment3d(0, 0, 0, 1, 0, 0)));
            // The centre is (1,1,0), the radius 1 and X along -Y, so at angle 0 the arc starts at
            // (1,0,0), where the segment ends, and sweeps a quarter circle. Only the count and the
            // order of the kinds are checked.
            chain.AddCurve(new CGCircularArc(new PlacementZX(new DPoint3d(1, 1, 0), DVector3d.UnitZ, -DVector3d.UnitY), 1, Angle.Zero, Angle.FromDegrees(90)));
            var read = Assert.IsAssignableFrom<ICurveChain>(RoundTrip(chain));
            Assert.Equal(2, read.GetCurveCount());
            // Curves() is copied into a list so that the two children can be checked by position.
            var curves = new System.Collections.Generic.List<IPrimitiveCurve>(read.Curves());
            Assert.IsAssignableFrom<ILineSegment>(curves[0]);
            Assert.IsAssignableFrom<ICircularArc>(curves[1]);
        }

        [Fact]
        public void BsplineSurfaceKeepsEachDirectionsClosure()
        {
            // A 2 x 2 bilinear patch, closed in U only.
            var written = new CGBsplineSurface();
            foreach (var xyz in new[] { new DPoint3d(0, 0, 0), new DPoint3d(1, 0, 0), new DPoint3d(0, 1, 0), new DPoint3d(1, 1, 1) })
                written.AddControlPoint(xyz);
            // Order 2 with 2 control points needs 2 + 2 = 4 knots, so 0,0,1,1 is used for both U
            // and V.
            foreach (var knot in new double[] { 0, 0, 1, 1 })
            {
                written.AddKnotU(knot);
                written.AddKnotV(knot);
            }
            written.SetOrderU(2);
            written.SetOrderV(2);
            written.SetNumUControlPoint(2);
            written.SetNumVControlPoint(2);
            // Only U is set closed. V keeps the surface's default, and false must come back for
            // it, so the two flags have to travel separately.
            written.SetClosedU(true);
            var read = Assert.IsAssignableFrom<IBsplineSurface>(RoundTrip(written));
            Assert.True(read.GetClosedU());
            Assert.False(read.GetClosedV());
            Assert.Equal(4, read.GetControlPointCount());
        }

        [Fact]
        public void TransitionSpiralKeepsItsRadii()
        {
            var written = new CGTransitionSpiral();
            written.SetPlacement(new PlacementZX(new DPoint3d(5, 0, 0), DVector3d.UnitZ, DVector3d.UnitX));
            written.SetSpiralType("clothoid");
            written.SetStartBearing(Angle.Zero);
            written.SetEndBearing(Angle.FromDegrees(10));
            written.SetStartRadius(0);
            written.SetEndRadius(200);
            var read = Assert.IsAssignableFrom<ITransitionSpiral>(RoundTrip(written));
            Assert.Equal("clothoid", read.GetSpiralType());
            // Radii go through the file as curvatures (1/r, with 0 for a straight end) and back.
            Assert.Equal(0, read.GetStartRadius(), 12);
            // Checked to 9 places because 200 is rebuilt as the reciprocal of 1/200 = 0.005.
            Assert.Equal(200, read.GetEndRadius(), 9);
            Assert.Equal(10, read.GetEndBearing().Degrees, 9);
        }

        [Fact]
        public void BytesWithoutPrefixReadAsNull()
        {
            var bytes = CGToFB.Write(new CGCoordinate(DPoint3d.Zero));
            // Write returns a byte array the test can change. Overwriting byte 0 breaks the
            // leading prefix.
            bytes[0] = (byte)'x';
            // For such bytes Read is expected to return null rather than throw.
            Assert.Null(CGToFB.Read(bytes, Factory));
        }
    }
}
