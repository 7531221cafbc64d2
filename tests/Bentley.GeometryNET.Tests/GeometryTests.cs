using Bentley.GeometryNET;
using Xunit;

namespace Bentley.GeometryNET.Tests
{
    public class GeometryTests
    {
        [Fact]
        public void RaysIntersectInXY()
        {
            // x-axis ray from (0,0,1) and a ray from (2,-1,5) going up (0,2,0): they meet at x = 2,
            // which is fraction 2 on the first and 0.5 on the second; each point keeps its ray's z.
            var a = DRay3d.FromOriginAndDirection(new DPoint3d(0, 0, 1), DVector3d.UnitX);
            var b = DRay3d.FromOriginAndDirection(new DPoint3d(2, -1, 5), new DVector3d(0, 2, 0));
            Assert.True(DRay3d.IntersectXY(a, b, out double fa, out DPoint3d pa, out double fb, out DPoint3d pb));
            Assert.Equal(2, fa, 12);
            Assert.Equal(0.5, fb, 12);
            Assert.Equal(new DPoint3d(2, 0, 1), pa);
            Assert.Equal(new DPoint3d(2, 0, 5), pb);
        }

        [Fact]
        public void ParallelRaysDoNotIntersect()
        {
            var a = DRay3d.FromOriginAndDirection(DPoint3d.Zero, DVector3d.UnitX);
            var b = DRay3d.FromOriginAndDirection(new DPoint3d(0, 1, 0), new DVector3d(-3, 0, 0));
            Assert.False(DRay3d.IntersectXY(a, b, out _, out _, out _, out _));
        }

        [Fact]
        public void PlaneCutsSegmentLine()
        {
            // Plane z = 2 and the segment from (0,0,0) to (2,4,8): z = 2 at fraction 0.25, point (0.5,1,2).
            var plane = new DPlane3d(new DPoint3d(7, 7, 2), DVector3d.UnitZ);
            Assert.True(DPlane3d.Intersect(plane, new DSegment3d(0, 0, 0, 2, 4, 8), out double f, out DPoint3d p));
            Assert.Equal(0.25, f, 12);
            Assert.Equal(new DPoint3d(0.5, 1, 2), p);
        }

        [Fact]
        public void FrameFromXYVectorsIsOrthonormal()
        {
            // X along (2,0,0); (1,1,0) fixes Y in the XY plane, so the frame is the identity.
            Assert.True(DMatrix3d.TryOrthogonalFrameFromXYVectors(new DVector3d(2, 0, 0), new DVector3d(1, 1, 0), out DMatrix3d m));
            Assert.True(m == DMatrix3d.Identity);
            Assert.False(DMatrix3d.TryOrthogonalFrameFromXYVectors(DVector3d.UnitX, new DVector3d(-4, 0, 0), out _));
        }

        [Fact]
        public void RangeGrowsFromNullAndScalesAboutCenter()
        {
            // Points (1,2) and (3,6) give the range [1,3] x [2,6]; scaling by 2 about (2,4) gives [0,4] x [0,8].
            var range = DRange2d.NullRange;
            range.Extend(new[] { new DPoint2d(1, 2), new DPoint2d(3, 6) });
            Assert.Equal(2, range.XSize);
            Assert.Equal(4, range.YSize);
            range.ScaleAboutCenter(2);
            Assert.Equal(new DPoint2d(0, 0), range.Low);
            Assert.Equal(new DPoint2d(4, 8), range.High);
        }
    }
}
