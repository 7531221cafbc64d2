using Bentley.GeometryNET;
using Bentley.GeometryNET.Common;
using Bentley.GeometryNET.Json;
using Xunit;

namespace Bentley.GeometryNET.Tests
{
    public class TransformTests
    {
        private static void AssertPoint(double x, double y, double z, DPoint3d p)
        {
            Assert.Equal(x, p.X, 12);
            Assert.Equal(y, p.Y, 12);
            Assert.Equal(z, p.Z, 12);
        }

        [Fact]
        public void RotationAboutAnAxisTurnsPointsCounterclockwise()
        {
            // 90 degrees about +Z: (1,0,0) -> (0,1,0), (2,3,4) -> (-3,2,4).
            var t = DTransform3d.Rotation(DVector3d.UnitZ, Angle.FromDegrees(90));
            AssertPoint(0, 1, 0, t * DPoint3d.UnitX);
            AssertPoint(-3, 2, 4, t * new DPoint3d(2, 3, 4));
            // 120 degrees about (1,1,1) cycles the axes: x -> y -> z -> x.
            var cycle = DTransform3d.Rotation(new DVector3d(1, 1, 1), Angle.FromDegrees(120));
            AssertPoint(0, 1, 0, cycle * new DPoint3d(1, 0, 0));
            AssertPoint(3, 1, 2, cycle * new DPoint3d(1, 2, 3));
        }

        [Fact]
        public void RotationByAxisIndexFollowsTheRightHandRule()
        {
            // 90 degrees about X takes Y to Z; about Y takes Z to X; about Z takes X to Y.
            AssertPoint(0, 0, 1, DTransform3d.Rotation(0, Angle.FromDegrees(90)) * DPoint3d.FromXYZ(0, 1, 0));
            AssertPoint(1, 0, 0, DTransform3d.Rotation(1, Angle.FromDegrees(90)) * DPoint3d.FromXYZ(0, 0, 1));
            AssertPoint(0, 1, 0, DTransform3d.Rotation(2, Angle.FromDegrees(90)) * DPoint3d.FromXYZ(1, 0, 0));
        }

        [Fact]
        public void ProductAppliesTheRightFactorFirst()
        {
            // Scale by 2 then move by (1,0,0): (1,1,1) -> (2,2,2) -> (3,2,2); the other order gives (4,2,2).
            var move = DTransform3d.FromTranslation(new DPoint3d(1, 0, 0));
            var scale = DTransform3d.Scale(2, 2, 2);
            AssertPoint(3, 2, 2, (move * scale) * new DPoint3d(1, 1, 1));
            AssertPoint(4, 2, 2, (scale * move) * new DPoint3d(1, 1, 1));
        }

        [Fact]
        public void RotationAroundALineKeepsThePointsOnIt()
        {
            // 180 degrees about the vertical line through (1,1,0): (1,1,5) stays, (2,1,0) -> (0,1,0).
            var t = DTransform3d.FromRotationAroundLine(new DPoint3d(1, 1, 0), DVector3d.UnitZ, Angle.FromDegrees(180));
            AssertPoint(1, 1, 5, t * new DPoint3d(1, 1, 5));
            AssertPoint(0, 1, 0, t * new DPoint3d(2, 1, 0));
        }

        [Fact]
        public void RowsTakeTranslationLast()
        {
            var t = new DTransform3d(1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12);
            // Row x is (1,2,3) with translation 4: (1,1,1) -> 1+2+3+4 = 10, and so on.
            AssertPoint(10, 26, 42, t * new DPoint3d(1, 1, 1));
        }

        [Fact]
        public void GeoJsonWritesTransformedXY()
        {
            var lines = new CGLineString();
            lines.AddPoint(new DPoint3d(1, 0, 7));
            lines.AddPoint(new DPoint3d(0, 2, 7));
            // Scale x by 2 and y by 3, then move by (10,0,0): (1,0) -> (2,0) -> (12,0); (0,2) -> (0,6) -> (10,6).
            var t = DTransform3d.FromTranslation(new DPoint3d(10, 0, 0)) * DTransform3d.Scale(2, 3, 1);
            string json = CGGeoJsonConverter.CGToGeoJsonString(lines, t, false);
            Assert.Equal("{\"type\":\"LineString\",\"coordinates\":[[12.0,0.0],[10.0,6.0]]}", json);
        }
    }
}
