using System;
using System.Linq;
using Bentley.GeometryNET;
using General.Core.Drawing;
using General.QVisionWrapper;
using Xunit;

namespace General.GraphicsCore.Tests
{
    /// <summary>
    /// The drawing core is driven through IDrawingCore, as part 021's Graphics3D drives it, and
    /// what the renderer stand-in received is read back. The subclass only opens the painting
    /// step that GraphicsCoreWPF and GraphicsCoreGDI run before turning the frame into an image.
    /// </summary>
    public class GraphicsCoreTests
    {
        private class Core : GraphicsCore
        {
            public Core(bool uniqueText = false) : base(uniqueText)
            {
            }

            public bool Paint() => TryDrawHBitmap(out _);
        }

        private static DPoint3d P(double x, double y, double z) => new DPoint3d(x, y, z);

        private static void Near(DPoint3d expected, DPoint3d actual)
        {
            Assert.Equal(expected.X, actual.X, 9);
            Assert.Equal(expected.Y, actual.Y, 9);
            Assert.Equal(expected.Z, actual.Z, 9);
        }

        private static QvElement[] Drawn(QVision qv) => qv.View.Select(entry => qv.Element(entry.Element)).ToArray();

        [Fact]
        public void DrawLines_SendsThePointsWithTheColourMaterialToTheView()
        {
            IDrawingCore gc = new Core();
            var qv = QVision.Last;
            var points = new[] { P(0, 0, 0), P(1, 2, 3), P(4, 5, 6) };

            gc.SetMaterial(RGBAColor.Red);
            gc.DrawLines(points);

            var element = Assert.Single(Drawn(qv));
            var strip = Assert.Single(element.Primitives);
            Assert.Equal("LineStrip", strip.Kind);
            Assert.Equal(points, strip.Points);
            Assert.True(element.Ended);
            // Opaque red: transparency 0 in the top byte, then blue, green, red: 0x000000FF.
            var material = qv.MatSymbs[element.MatSymb];
            Assert.Equal(0x000000FFL, material.FillColor);
            Assert.Equal(0x000000FFL, material.LineColor);
        }

        [Fact]
        public void Transforms_AreGivenToTheElementsAndPopMatrixRestoresThem()
        {
            IDrawingCore gc = new Core();
            var qv = QVision.Last;

            gc.PushMatrix();
            gc.RotateAboutZ(90.0);
            // Taken in the rotated frame: +X becomes +Y.
            gc.Translate(P(5, 0, 0));
            gc.DrawCircle(2.0, P(1, 0, 0), DVector3d.UnitZ);
            gc.PopMatrix();
            gc.DrawCircle(2.0, P(1, 0, 0), DVector3d.UnitZ);

            var elements = Drawn(qv);
            var circle = Assert.Single(elements[0].Primitives);
            Assert.Equal("Circle", circle.Kind);
            Assert.Equal(2.0, circle.Radius);
            Near(P(1, 0, 0), circle.Points[0]);
            // (1,0,0) turned 90 degrees about Z is (0,1,0), moved by (0,5,0): (0,6,0).
            Near(P(0, 6, 0), elements[0].Transform.Multiply(P(1, 0, 0)));
            Near(P(1, 0, 0), elements[1].Transform.Multiply(P(1, 0, 0)));
        }

        [Fact]
        public void Materials_FollowTheAttributeStackAndEncodeTransparencyAndLineStyle()
        {
            IDrawingCore gc = new Core();
            var qv = QVision.Last;
            var line = new[] { P(0, 0, 0), P(1, 0, 0) };

            gc.SetMaterial(RGBAColor.FromRGBa(RGBAColor.Red, 128));
            gc.PushAttrib();
            gc.SetMaterial(RGBAColor.Blue, RGBAColor.Lime, 2, LineStyles.Dashed);
            gc.DrawLines(line);
            gc.PopAttrib();
            gc.DrawLines(line);

            var elements = Drawn(qv);
            var inner = qv.MatSymbs[elements[0].MatSymb];
            Assert.Equal(0x00FF0000L, inner.LineColor);   // blue in the third byte
            Assert.Equal(0x0000FF00L, inner.FillColor);   // lime in the second byte
            Assert.Equal(2, inner.Weight);
            Assert.Equal(0xF0A1F0A1L, inner.Style);
            // Alpha 128 is stored as transparency 255 - 128 = 127 = 0x7F in the top byte.
            Assert.Equal(0x7F0000FFL, qv.MatSymbs[elements[1].MatSymb].FillColor);
        }

        [Fact]
        public void TypedMaterial_DefinesTheRenderMaterialOnceAndRejectsAnUnknownType()
        {
            IDrawingCore gc = new Core();
            var qv = QVision.Last;

            gc.SetMaterial(MaterialTypes.Copper, 255, RGBAColor.White);
            gc.SetMaterial(MaterialTypes.Copper, 255, RGBAColor.White);
            gc.DrawLines(new[] { P(0, 0, 0), P(1, 0, 0) });

            Assert.Equal("Copper", Assert.Single(qv.RenderMaterials).Value);
            Assert.Equal(1, qv.MatSymbs[Drawn(qv)[0].MatSymb].RenderMaterial);
            Assert.Throws<ArgumentException>(() => gc.SetMaterial(MaterialTypes.Gold));
        }

        [Fact]
        public void Block_IsPlacedOnceForEachDrawWithItsOwnClip()
        {
            IDrawingCore gc = new Core();
            var qv = QVision.Last;

            var block = gc.CreateBlock();
            block.AddLines(new[] { P(0, 0, 0), P(1, 0, 0) });
            gc.Translate(P(5, 0, 0));
            gc.DrawBlock(block);
            gc.Translate(P(5, 0, 0));
            gc.DrawBlock(block);

            Assert.Equal(new[] { 1, 2 }, qv.View.Select(entry => entry.Clip));
            Assert.Equal(qv.View[0].Element, qv.View[1].Element);
            Near(P(5, 0, 0), qv.TransClips[1].Multiply(P(0, 0, 0)));
            Near(P(10, 0, 0), qv.TransClips[2].Multiply(P(0, 0, 0)));
        }

        [Fact]
        public void Paint_NeedsADeviceContextAndDefinesTheCamera()
        {
            var gc = new Core();
            var qv = QVision.Last;

            Assert.False(gc.Paint());
            Assert.Equal(0, qv.PaintedFrames);

            gc.DCSize = new DPoint2d(100, 50);
            Assert.True(gc.Paint());

            // Limits (-1,-1,-1)..(1,1,1): diagonal 2*sqrt(3), half of it r = sqrt(3). One pixel is
            // r/50 (the shorter side), so the frustum is +-100*r/50 wide and +-50*r/50 high; the
            // eye is at distance r in front of the centre along -Y.
            double r = Math.Sqrt(3.0);
            var camera = qv.Camera;
            Assert.Equal(-2.0 * r, camera.Left, 9);
            Assert.Equal(2.0 * r, camera.Right, 9);
            Assert.Equal(r, camera.Top, 9);
            Assert.Equal(-r, camera.Bottom, 9);
            Assert.Equal(2.0 * r, camera.Far, 9);
            Assert.False(camera.Perspective);
            Near(P(0, -r, 0), camera.Position);
            Assert.Equal(1, qv.PaintedFrames);
        }

        [Fact]
        public void CreateTexts_GroupsLinesByPositionAndTurnsRightToLeftLabels()
        {
            var gc = new Core(uniqueText: true);
            gc.DCSize = new DPoint2d(100, 100);
            IDrawingCore drawing = gc;

            // Drawn from +X to -X: on screen this runs right to left, so it is flipped.
            drawing.DrawText("A", P(1, 0, 0), P(-1, 0, 0), HorizontalTextAlignment.Left, VerticalTextAlignment.Top);
            drawing.DrawText("A", P(1, 0, 0), P(-1, 0, 0), HorizontalTextAlignment.Left, VerticalTextAlignment.Top);
            drawing.DrawText("B", P(1, 0, 0), P(-1, 0, 0), HorizontalTextAlignment.Left, VerticalTextAlignment.Top);

            var group = Assert.Single(gc.CreateTexts());
            Assert.Equal(new[] { "A", "B" }, group.Texts.Select(line => line.Text).OrderBy(text => text));
            // The view spans +-sqrt(3) over 100 pixels, so x = 1 lies at 100*(1 + sqrt(3))/(2 sqrt(3))
            // = 78.87 and z = 0 at 50. The anchor stays on that end, which is now the right end.
            Assert.Equal(100.0 * (1.0 + Math.Sqrt(3.0)) / (2.0 * Math.Sqrt(3.0)), group.Point.X, 9);
            Assert.Equal(50.0, group.Point.Y, 9);
            Assert.Equal(0.0, group.AngleDeg, 9);
            Assert.Equal(HorizontalTextAlignment.Right, group.HorizontalAlignment);
        }

        [Fact]
        public void GdiBitmap_CarriesTheTextsOnTheFrame()
        {
            var gc = new GraphicsCoreGDI();
            gc.DCSize = new DPoint2d(100, 100);
            gc.Background = RGBAColor.White;
            IDrawingCore drawing = gc;
            drawing.SetFont(RGBAColor.Black, 20.0);
            // The origin lies at the frame's centre, (50, 50), as in the test above. Left and Top:
            // the text starts at the anchor and hangs below it.
            drawing.DrawText("WW", P(0, 0, 0), HorizontalTextAlignment.Left, VerticalTextAlignment.Top);

            using (var bitmap = gc.CreateBitmap())
            {
                var dark = Enumerable.Range(0, 100 * 100).Where(i => bitmap.GetPixel(i % 100, i / 100).R < 128).ToArray();
                Assert.NotEmpty(dark);
                Assert.All(dark, i => Assert.True(i % 100 >= 50 && i / 100 >= 50, "dark pixel at " + i % 100 + ", " + i / 100));
            }
        }

        [Fact]
        public void MeshColors_AreInterpolatedFromTheSevenColourScale()
        {
            var gc = new Core();
            gc.MeshColorCount = 5;

            var colors = gc.MeshColors();

            // Step 6/4 = 1.5: colour 1 is halfway between (0, 0.6667, 1) and (0, 1, 1), so green
            // is 255 * 0.83335 = 212.5, truncated to 212.
            Assert.Equal(5, colors.Count);
            Assert.Equal(RGBAColor.FromRGB(0, 0, 255), colors[0]);
            Assert.Equal(RGBAColor.FromRGB(0, 212, 255), colors[1]);
            Assert.Equal(RGBAColor.FromRGB(255, 0, 0), colors[4]);
        }

        [Fact]
        public void DrawMesh_SplitsTheTriangleIntoColourBandsAndOutlinesIt()
        {
            var gc = new Core();
            var qv = QVision.Last;
            gc.MeshColorCount = 2;

            // Values 0, 2, 2 over 0..2 in two bands: the contour of value 1 runs from (1,0,0) to
            // (0,1,0), leaving a triangle in band 1 and a quadrilateral in band 2.
            gc.DrawMesh(2.0, 0.0, new[] { 0.0, 2.0, 2.0 }, new[] { P(0, 0, 0), P(2, 0, 0), P(0, 2, 0) }, null, false);

            var primitives = Assert.Single(Drawn(qv)).Primitives;
            Assert.Equal(3, primitives.Count(primitive => primitive.Kind == "LineStrip"));
            var mesh = Assert.Single(primitives, primitive => primitive.Kind == "IndexedPolys");
            var expected = new[] { P(0, 0, 0), P(1, 0, 0), P(0, 1, 0), P(1, 0, 0), P(2, 0, 0), P(0, 2, 0), P(0, 1, 0) };
            Assert.Equal(expected.Length, mesh.Points.Length);
            for (int i = 0; i < expected.Length; i++)
                Near(expected[i], mesh.Points[i]);
        }

        [Fact]
        public void IdScopes_CannotBeNestedOrClosedWithoutOpening()
        {
            IDrawingCore gc = new Core();

            Assert.Throws<InvalidOperationException>(() => gc.EndID());
            gc.BeginID("first");
            Assert.Throws<InvalidOperationException>(() => gc.BeginID("second"));
        }
    }
}
