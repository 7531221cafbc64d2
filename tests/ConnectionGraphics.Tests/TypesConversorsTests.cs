/*
 * Checks the extension conversions between the geometry library's points and vectors and the XYZ
 * types: a list converted one way and back keeps its order and values, and a single point or
 * vector keeps all three coordinates.
 */
using System.Collections.Generic;
using Bentley.GeometryNET;
using MathExtensions.XYZ;
using Xunit;

namespace ConnectionGraphics.Tests
{
    public class TypesConversorsTests
    {
        [Fact]
        public void PointLists_KeepOrderAndTheCopyDoesNotFollowTheSource()
        {
            var source = new List<DPoint3d> { new DPoint3d(1, 2, 3), new DPoint3d(4, 5, 6) };

            var list = source.ToXYZArray();
            // Changing the source after conversion must leave the converted list alone, so the
            // round trip still returns the original points.
            source[0] = new DPoint3d(9, 9, 9);
            var back = list.ToDPoint3d();

            Assert.Equal(2, list.Count);
            Assert.Equal(new[] { new DPoint3d(1, 2, 3), new DPoint3d(4, 5, 6) }, back);
        }

        [Fact]
        public void SinglePointsAndVectors_CarryTheirThreeCoordinates()
        {
            Ixyz p = new DPoint3d(1, 2, 3).ToXYZ();
            Ixyz v = new DVector3d(4, 5, 6).ToXYZ();

            Assert.Equal(new[] { 1.0, 2.0, 3.0 }, new[] { p.x, p.y, p.z });
            Assert.Equal(new DVector3d(4, 5, 6), v.ToVector3d());
        }
    }
}
