/*
 * Round-trips geometry through JSON. CGToJsonString writes a CG object as an object keyed by its
 * type name, and JsonStringToCG parses that text back through a CGFactory. One test pins the exact
 * text written for a line segment. Another reads through Json.NET with CGJsonConverter as the
 * converter. The last two show that an unknown type name or a missing member reads as null.
 */
using Bentley.GeometryNET;
using Bentley.GeometryNET.Common;
using Bentley.GeometryNET.Json;
using Newtonsoft.Json;
using Xunit;

namespace Bentley.GeometryNET.Tests
{
    public class JsonRoundTripTests
    {
        private static readonly AbstractFactory Factory = new CGFactory();

        /// <summary>
        /// Uses CGToJsonString without a second argument, unlike the test that passes false and
        /// checks the exact text.
        /// </summary>
        private static IGeometry RoundTrip(IGeometry g) => CGJsonConverter.JsonStringToCG(CGJsonConverter.CGToJsonString(g), Factory);

        private static void AssertPoint(double x, double y, double z, DPoint3d p)
        {
            Assert.Equal(x, p.X, 12);
            Assert.Equal(y, p.Y, 12);
            Assert.Equal(z, p.Z, 12);
        }

        [Fact]
        public void LineSegmentIsWrittenUnderItsTypeNameAndReadBack()
        {
            var written = new CGLineSegment(new DSegment3d(1, 2, 3, 4, 5, 6));
            // With false as the second argument, the expected text has no whitespace and whole
            // doubles are printed with a trailing .0.
            string json = CGJsonConverter.CGToJsonString(written, false);
            // Each point is written as an array of three numbers under startPoint or endPoint,
            // inside a lineSegment key.
            Assert.Equal("{\"lineSegment\":{\"startPoint\":[1.0,2.0,3.0],\"endPoint\":[4.0,5.0,6.0]}}", json);
            var read = Assert.IsAssignableFrom<ILineSegment>(CGJsonConverter.JsonStringToCG(json, Factory));
            read.GetLineSegment(out DPoint3d p0, out DPoint3d p1);
            AssertPoint(1, 2, 3, p0);
            AssertPoint(4, 5, 6, p1);
        }

        [Fact]
        public void CircularArcComesBackWithPlacementRadiusAndAngles()
        {
            var placement = new PlacementZX(new DPoint3d(1, 2, 3), DVector3d.UnitZ, DVector3d.UnitY);
            var written = new CGCircularArc(placement, 2.5, Angle.FromDegrees(30), Angle.FromDegrees(90));
            var read = Assert.IsAssignableFrom<ICircularArc>(RoundTrip(written));
            read.GetCircularArc(out IPlacement p, out double r, out Angle start, out Angle sweep);
            Assert.Equal(2.5, r, 12);
            Assert.Equal(30, start.Degrees, 9);
            Assert.Equal(90, sweep.Degrees, 9);
            p.GetNormalizedFrame(out DPoint3d origin, out DVector3d x, out DVector3d y, out DVector3d z);
            AssertPoint(1, 2, 3, origin);
            AssertPoint(0, 1, 0, (DPoint3d)x);
        }

        [Fact]
        public void DgnBoxComesBackWithEveryField()
        {
            var written = new CGDgnBox(new DPoint3d(1, 1, 0), new DPoint3d(1, 1, 4), DVector3d.UnitX, DVector3d.UnitY, 2, 3, 1.5, 2.5, true);
            var read = Assert.IsAssignableFrom<IDgnBox>(RoundTrip(written));
            read.GetDgnBox(out DPoint3d b, out DPoint3d t, out DVector3d vx, out DVector3d vy,
                out double bx, out double by, out double tx, out double ty, out bool capped);
            AssertPoint(1, 1, 0, b);
            AssertPoint(1, 1, 4, t);
            AssertPoint(1, 0, 0, (DPoint3d)vx);
            AssertPoint(0, 1, 0, (DPoint3d)vy);
            Assert.Equal(new[] { 2, 3, 1.5, 2.5 }, new[] { bx, by, tx, ty });
            Assert.True(capped);
        }

        [Fact]
        public void NestedGeometryInArraysComesBack()
        {
            var chain = new CGCurveChain();
            chain.AddCurve(new CGLineSegment(new DSegment3d(0, 0, 0, 1, 0, 0)));
            var lines = new CGLineString();
            lines.AddPoint(new DPoint3d(1, 0, 0));
            lines.AddPoint(new DPoint3d(1, 1, 0));
            // A line string nested in a chain, so the reader must turn each child's type key back
            // into the right kind inside the curve array.
            chain.AddCurve(lines);
            var read = Assert.IsAssignableFrom<ICurveChain>(RoundTrip(chain));
            var curves = new System.Collections.Generic.List<IPrimitiveCurve>(read.Curves());
            Assert.Equal(2, curves.Count);
            Assert.IsAssignableFrom<ILineSegment>(curves[0]);
            var readLines = Assert.IsAssignableFrom<ILineString>(curves[1]);
            // Both points of the line string must survive the trip; Points() is copied into a list
            // so they can be counted.
            Assert.Equal(2, new System.Collections.Generic.List<DPoint3d>(readLines.Points()).Count);
        }

        [Fact]
        public void ConverterDeserializesThroughJsonNet()
        {
            // The converter instance carries the factory. Json.NET cannot create an interface such
            // as IGeometry by itself.
            var converter = new CGJsonConverter(Factory);
            // Integers in xyz are accepted even though the writer prints doubles.
            var read = JsonConvert.DeserializeObject<IGeometry>("{\"coordinate\":{\"xyz\":[1,2,3]}}", converter);
            var point = Assert.IsAssignableFrom<ICoordinate>(read);
            point.GetCoordinate(out DPoint3d xyz);
            AssertPoint(1, 2, 3, xyz);
        }

        [Fact]
        public void UnknownTypeNameReadsAsNull()
        {
            // A type key the reader does not know gives null, not an exception.
            Assert.Null(CGJsonConverter.JsonStringToCG("{\"hyperbola\":{\"a\":1}}", Factory));
        }

        [Fact]
        public void MissingMemberReadsAsNull()
        {
            // A lineSegment with no endPoint gives null rather than a segment with a default end.
            Assert.Null(CGJsonConverter.JsonStringToCG("{\"lineSegment\":{\"startPoint\":[1,2,3]}}", Factory));
        }
    }
}
