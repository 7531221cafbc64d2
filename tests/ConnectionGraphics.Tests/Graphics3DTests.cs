using System.Drawing;
using System.Linq;
using Bentley.GeometryNET;
using ConnectionDesignFramework.Drawing;
using ConnectionGraphics;
using ConnectionGraphics._3D;
using General.GraphicsCore;
using General.QVisionWrapper;
using MathExtensions.XYZ;
using Xunit;

namespace ConnectionGraphics.Tests
{
    /// <summary>
    /// Graphics3D is driven as part 019's drawing code drives it (IDrawing3DCallback for the
    /// frame, IGraphics3D for the pieces) into part 037's core over the renderer stand-in, and
    /// what the stand-in received is read back.
    /// </summary>
    public class Graphics3DTests
    {
        private class Core : GraphicsCore
        {
        }

        private static Graphics3D NewGraphics(out QVision qv)
        {
            var g = new Graphics3D(new Core());
            qv = QVision.Last;
            return g;
        }

        private static QvElement[] Drawn(QVision qv) => qv.View.Select(entry => qv.Element(entry.Element)).ToArray();

        private static IxyzList Points(params double[] c) =>
            new xyzList(Enumerable.Range(0, c.Length / 3).Select(i => new xyz(c[3 * i], c[3 * i + 1], c[3 * i + 2])).ToArray());

        private static void Near(DPoint3d expected, DPoint3d actual)
        {
            Assert.Equal(expected.X, actual.X, 9);
            Assert.Equal(expected.Y, actual.Y, 9);
            Assert.Equal(expected.Z, actual.Z, 9);
        }

        [Fact]
        public void Callback_RotatesInDegreesAboutTheGivenAxisAndTranslatesIn2D()
        {
            var g = NewGraphics(out var qv);
            IDrawing3DCallback callback = g;

            callback.PushMatrix();
            callback.Rotate(90.0, new xyz(0, 0, 1));
            callback.Translate(5.0, 0.0);
            g.DrawLines(Points(0, 0, 0, 1, 0, 0));
            callback.PopMatrix();
            callback.RotateAboutX(90.0);
            g.DrawLines(Points(0, 0, 0, 1, 0, 0));

            var elements = Drawn(qv);
            // 90 degrees about +Z turns (1,0,0) into (0,1,0); the translate (5,0) taken in that
            // frame moves it by (0,5,0): (0,6,0).
            Near(new DPoint3d(0, 6, 0), elements[0].Transform.Multiply(new DPoint3d(1, 0, 0)));
            // After the pop only the 90 degrees about +X applies: (0,1,0) becomes (0,0,1).
            Near(new DPoint3d(0, 0, 1), elements[1].Transform.Multiply(new DPoint3d(0, 1, 0)));
        }

        [Fact]
        public void MemberSegment_IsAMetalShapeAndLeavesTheColourSetBefore()
        {
            var g = NewGraphics(out var qv);
            var outline = Points(0, 0, 0, 1, 0, 0, 1, 1, 0);

            g.SetColor(Color.Red);
            g.DrawMemberSegment(outline);
            g.DrawLines(outline);

            var elements = Drawn(qv);
            // 037 fills the shape as indexed polygons over its outline points.
            var shape = Assert.Single(elements[0].Primitives, p => p.Kind == "IndexedPolys");
            Assert.Equal(new[] { new DPoint3d(0, 0, 0), new DPoint3d(1, 0, 0), new DPoint3d(1, 1, 0) }, shape.Points);
            // The member material is the blue-silver metal that 037 defines as "Aluminum".
            Assert.Equal("Aluminum", qv.RenderMaterials[qv.MatSymbs[elements[0].MatSymb].RenderMaterial]);
            // Opaque red after the pop: transparency 0, then blue, green, red: 0x000000FF.
            Assert.Equal(0x000000FFL, qv.MatSymbs[elements[1].MatSymb].FillColor);
        }

        [Fact]
        public void Colours_PlateDropsAlphaUnlessTransparentWeldIgnoresSetColorAndSetColorKeepsAlpha()
        {
            var g = NewGraphics(out var qv);
            var halfBlue = Color.FromArgb(128, 0, 0, 255);

            g.DrawPlate(100, 40, 10, halfBlue);
            g.Transparent = true;
            g.DrawPlate(100, 40, 10, halfBlue);
            g.Transparent = false;
            g.SetColor(halfBlue);
            g.DrawWeld(new xyz(0, 0, 0), new xyz(0, 0, 1), 3);
            g.DrawLines(Points(0, 0, 0, 1, 0, 0));

            var fills = Drawn(qv).Select(e => qv.MatSymbs[e.MatSymb].FillColor).ToArray();
            // Blue sits in the third byte (0x00FF0000); transparency is 255 - alpha in the top
            // byte: opaque plate 0, transparent plate 255 - 128 = 0x7F, SetColor's own alpha 0x7F.
            Assert.Equal(0x00FF0000L, fills[0]);
            Assert.Equal(0x7FFF0000L, fills[1]);
            // Weld colour (255,200,30): 0x1E blue, 0xC8 green, 0xFF red.
            Assert.Equal(0x001EC8FFL, fills[2]);
            Assert.Equal(0x7FFF0000L, fills[3]);
        }

        [Fact]
        public void WeldAndPipe_AreCylindersBetweenThePointsWithTheRadius()
        {
            var g = NewGraphics(out var qv);

            g.DrawWeld(new xyz(0, 0, 0), new xyz(0, 0, 2), 3);
            g.DrawPipe(new xyz(0, 0, 0), new xyz(4, 0, 0), 200, 10);

            var elements = Drawn(qv);
            var weld = Assert.Single(elements[0].Primitives, p => p.Kind == "Cone");
            Assert.Equal(3.0, weld.Radius);
            Assert.Equal(new[] { new DPoint3d(0, 0, 0), new DPoint3d(0, 0, 2) }, weld.Points);
            // Diameter 200 is radius 100 for the tube.
            Assert.Contains(elements[1].Primitives, p => p.Radius == 100.0);
        }

        [Fact]
        public void Plate_IsCentredOnTheOriginAndExtrudedSymmetricallyAboutZ()
        {
            var g = NewGraphics(out var qv);

            g.DrawPlate(100, 40, 10);

            var primitives = Assert.Single(Drawn(qv)).Primitives;
            // Thickness 10 runs from z = -5 over a sweep of 10; length 100 and width 40 span
            // x -50..50 and y -20..20 at the start face.
            var sweep = Assert.Single(primitives, p => p.Kind == "SweepExtrude");
            Assert.Equal(new[] { new DPoint3d(0, 0, -5), new DPoint3d(0, 0, 10) }, sweep.Points);
            var face = Assert.Single(primitives, p => p.Kind == "Shape");
            Assert.Equal(
                new[] { new DPoint3d(-50, -20, -5), new DPoint3d(-50, 20, -5), new DPoint3d(50, -20, -5), new DPoint3d(50, 20, -5) },
                face.Points.OrderBy(p => p.X).ThenBy(p => p.Y));
        }
    }
}
