using MathExtensions;
using MathExtensions.XYZ;
using Xunit;

namespace MathExtensions.Tests
{
    public class GeometryTests
    {
        private const int Digits = 9;

        // L-shape: a 4 x 1 foot plus a 1 x 2 upright, counter-clockwise.
        private static readonly xyz[] LShape =
        {
            new xyz(0, 0), new xyz(4, 0), new xyz(4, 1), new xyz(1, 1), new xyz(1, 3), new xyz(0, 3)
        };

        private static void AssertPoint(double x, double y, double z, xyz P)
        {
            Assert.Equal(x, P.x, Digits);
            Assert.Equal(y, P.y, Digits);
            Assert.Equal(z, P.z, Digits);
        }

        [Fact]
        public void AreaAndCentroidOfPolygon()
        {
            // By hand: 4*1 + 1*2 = 6; centroid ((4*2 + 2*0.5)/6, (4*0.5 + 2*2)/6) = (1.5, 1).
            MathXYZ.GravityCenterAndArea(LShape, out xyz G, out double A);
            Assert.Equal(6.0, A, Digits);
            AssertPoint(1.5, 1.0, 0, G);

            // Clockwise order gives the same positive area.
            Assert.Equal(6.0, MathXYZ.Area(MathXYZ.Reverse(LShape)), Digits);

            // A 2 x 2 square standing in the XZ plane: area 4, centroid (1, 0, 1).
            var Vertical = new[] { new xyz(0, 0, 0), new xyz(2, 0, 0), new xyz(2, 0, 2), new xyz(0, 0, 2) };
            MathXYZ.GravityCenterAndArea(Vertical, out G, out A);
            Assert.Equal(4.0, A, Digits);
            AssertPoint(1, 0, 1, G);
        }

        [Fact]
        public void PolygonWithFewerThanThreePointsHasNoArea()
        {
            // Two points: no area, centre halfway between them.
            MathXYZ.GravityCenterAndArea(new[] { new xyz(0, 0), new xyz(2, 4) }, out xyz G, out double A);
            Assert.Equal(0.0, A);
            AssertPoint(1, 2, 0, G);
            Assert.Null(AxisBuilder.CreateForPolygon(new[] { new xyz(0, 0), new xyz(1, 0), new xyz(2, 0) }));
        }

        [Fact]
        public void InertiasOfRectangle()
        {
            // 2 wide, 4 tall, about its centroid: Iww = 2*4^3/12, Ivv = 4*2^3/12, Iwv = 0.
            var R = new[] { new xyz(0, 0), new xyz(2, 0), new xyz(2, 4), new xyz(0, 4) };
            MathXYZ.InertiasAtGravityCenter(R, out double Iww, out double Ivv, out double Iwv);
            Assert.Equal(32.0 / 3.0, Iww, Digits);
            Assert.Equal(8.0 / 3.0, Ivv, Digits);
            Assert.Equal(0.0, Iwv, Digits);

            // 2 wide, 1 tall, corner at the origin: Iww = 2*1^3/3, Ivv = 1*2^3/3,
            // Iwv = integral of x*y = (2^2/2)*(1^2/2) = 1 (needs the leftward top edge too).
            MathXYZ.InertiasXY(new[] { new xyz(0, 0), new xyz(2, 0), new xyz(2, 1), new xyz(0, 1) }, out Iww, out Ivv, out Iwv);
            Assert.Equal(2.0 / 3.0, Iww, Digits);
            Assert.Equal(8.0 / 3.0, Ivv, Digits);
            Assert.Equal(1.0, Iwv, Digits);

            // Two points enclose nothing: all zero.
            MathXYZ.InertiasAtGravityCenter(new[] { new xyz(0, 0), new xyz(2, 4) }, out Iww, out Ivv, out Iwv);
            Assert.Equal(0.0, Iww + Ivv + Iwv);
        }

        [Fact]
        public void PointInPolygon()
        {
            Assert.True(MathXYZ.IsPointInPolygon(new xyz(0.5, 2), LShape));
            Assert.False(MathXYZ.IsPointInPolygon(new xyz(2, 2), LShape));      // in the notch
            Assert.False(MathXYZ.IsPointInPolygon(new xyz(0.5, 2, 1), LShape)); // off the plane
            // On an edge: in, unless contours are excluded.
            Assert.True(MathXYZ.IsPointInPolygon(new xyz(4, 0.5), LShape));
            Assert.False(new xyz(4, 0.5).IsPointInPolygonExcludingContours(LShape, true, MathEx.ZERO));
            // Two points make no polygon.
            Assert.False(MathXYZ.IsPointInPolygon(new xyz(0, 0), new[] { new xyz(0, 0), new xyz(1, 1) }));
        }

        [Fact]
        public void IntersectionOfLines()
        {
            // The diagonals of the 4 x 4 square cross at (2, 2).
            Assert.True(MathXYZ.Intersection(new xyz(0, 0), new xyz(4, 4), new xyz(0, 4), new xyz(4, 0), out xyz I));
            AssertPoint(2, 2, 0, I);

            // The first segment stops short of (2, 2): rejected for segments, found for lines.
            Assert.False(MathXYZ.Intersection(new xyz(0, 0), new xyz(1, 1), new xyz(0, 4), new xyz(4, 0), out I));
            Assert.True(MathXYZ.Intersection(new xyz(0, 0), new xyz(1, 1), new xyz(0, 4), new xyz(4, 0), false, out I));
            AssertPoint(2, 2, 0, I);

            // Parallel lines never meet.
            Assert.False(MathXYZ.Intersection(new xyz(0, 0), new xyz(4, 0), new xyz(0, 1), new xyz(4, 1), false, out I));
        }

        [Fact]
        public void IntersectionOfConvexPolygons()
        {
            var A = new[] { new xyz(0, 0), new xyz(2, 0), new xyz(2, 2), new xyz(0, 2) };
            var B = new[] { new xyz(1, 1), new xyz(3, 1), new xyz(3, 3), new xyz(1, 3) };
            // Overlap is the unit square (1,1)-(2,2), also with B given clockwise.
            Assert.True(MathXYZ.ConvexPolygonIntersection(A, B, out xyz[] I));
            Assert.Equal(1.0, MathXYZ.Area(I), Digits);
            AssertPoint(1.5, 1.5, 0, MathXYZ.GravityCenter(I));
            Assert.True(MathXYZ.ConvexPolygonIntersection(A, MathXYZ.Reverse(B), out I));
            Assert.Equal(1.0, MathXYZ.Area(I), Digits);

            var Far = new[] { new xyz(5, 5), new xyz(6, 5), new xyz(6, 6) };
            Assert.False(MathXYZ.ConvexPolygonIntersection(A, Far, out I));
            Assert.Null(I);
            Assert.False(MathXYZ.ConvexPolygonIntersection(A, new[] { new xyz(0, 0), new xyz(1, 1) }, out I));
        }

        [Fact]
        public void UnionOfOverlappingRectangles()
        {
            // Foot (0,0)-(4,1) and upright (0,0)-(1,3) make the L-shape: 6 corners, area 6.
            var Foot = new[] { new xyz(0, 0), new xyz(4, 0), new xyz(4, 1), new xyz(0, 1) };
            var Upright = new[] { new xyz(0, 0), new xyz(1, 0), new xyz(1, 3), new xyz(0, 3) };
            Assert.True(MathXYZ.PolygonUnion(Foot, Upright, out xyz[] U));
            Assert.Equal(6, U.Length);
            Assert.Equal(6.0, MathXYZ.Area(U), Digits);
            Assert.True(MathXYZ.EqualPolygon(LShape, U));

            // Apart, there is no single outline.
            var Away = new[] { new xyz(10, 0), new xyz(11, 0), new xyz(11, 1), new xyz(10, 1) };
            Assert.False(MathXYZ.PolygonUnion(Foot, Away, out U));
            Assert.Null(U);
        }

        [Fact]
        public void CircumscribedRectangleOfPolygon()
        {
            // The L-shape fits in (0,0)-(4,3); corners counter-clockwise from the lowest.
            MathXYZ.CircumscriptionCuboid(LShape, out xyz[] R);
            AssertPoint(0, 0, 0, R[0]);
            AssertPoint(4, 0, 0, R[1]);
            AssertPoint(4, 3, 0, R[2]);
            AssertPoint(0, 3, 0, R[3]);
        }

        [Fact]
        public void Rotations()
        {
            AssertPoint(0, 1, 0, MathXYZ.RotateAboutZ(90, new xyz(1, 0, 0)));

            // Origin (1,1,0), x towards +Y, y towards -X (side of the third point), z = +Z.
            Axis A = AxisBuilder.Create(new xyz(1, 1, 0), new xyz(1, 3, 0), new xyz(0, 1, 0));
            AssertPoint(1, 0, 5, A.ToLocal(new xyz(1, 2, 5)));
            AssertPoint(1, 2, 5, A.ToGlobal(new xyz(1, 0, 5)));
            AssertPoint(1, 0, 0, A.ToLocal(new xyz(0, 1, 0), false)); // a vector ignores the origin

            // Turning that system 90 degrees about its own z brings x onto -X.
            A.RotateAboutZ(90);
            AssertPoint(0, 1, 0, A.ToGlobal(new xyz(1, 0, 0)));

            // Coincident points give no system.
            Assert.Null(AxisBuilder.Create(new xyz(1, 1), new xyz(1, 1)));
        }

        [Fact]
        public void SlantedMemberSeenOnSupportFace()
        {
            // Slope 60: a depth d shows as d / cos 60 = 2d; slope 45: one unit out rises one unit.
            Assert.Equal(2.0, new SlantAnglesTransformer(60, 0).TransformXY(0, 1, 0).y, Digits);
            Assert.Equal(3.0, new SlantAnglesTransformer(45, 0).TransformXY(0, 0, 3).y, Digits);
            // Skew acts the same way across the width.
            Assert.Equal(2.0, new SlantAnglesTransformer(0, 60).TransformXY(1, 0, 0).x, Digits);
            AssertPoint(1, 2, 3, SlantAnglesTransformer.NO_SLANT_ANGLES.TransformXY(1, 2, 3));
        }
    }
}
