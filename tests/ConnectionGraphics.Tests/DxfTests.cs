using System;
using System.Globalization;
using System.IO;
using System.Linq;
using ConnectionGraphics.Dxf;
using DxfDrawing;
using Xunit;

namespace ConnectionGraphics.Tests
{
    /// <summary>
    /// Part 048's truss drawings get an IDxf made by 021's Dxf over the framework's DXFDrawer
    /// (the adapter SteelTrussManager registers); they draw through it and the drawing is saved
    /// with part 036's export, then read back from the file.
    /// </summary>
    public class DxfTests
    {
        [Fact]
        public void LinesCircleArcAndText_DrawnThroughDxf_AreSavedWithTheirCoordinates()
        {
            var drawer = new DXFDrawer();
            IDxf dxf = new ConnectionGraphics.Dxf.Dxf(drawer);
            dxf.Layer("Plate");
            dxf.Begin(EElement.Lines);
            dxf.Vertex(0, 0); dxf.Vertex(10, 0);
            dxf.End();
            dxf.PushMatrix();
            dxf.Translate(5, 5);
            dxf.Radius(2);
            dxf.Begin(EElement.Circles);
            dxf.Vertex(0, 0);
            dxf.End();
            dxf.PopMatrix();
            dxf.Radius(3);
            dxf.Angles(0, 90, EArrowPosition.None);
            dxf.Begin(EElement.Arcs);
            dxf.Vertex(20, 10);
            dxf.End();
            dxf.FontSize(2.5);
            dxf.Begin(EElement.Text);
            dxf.Text("A1");
            dxf.Vertex(1, 2);
            dxf.End();

            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".dxf");
            new DXFRendering(drawer, new IDxfLayer[0], false, false).ExportToDXF(file);
            string[] lines = File.ReadAllText(file).Replace("\r\n", "\n").Split('\n');
            File.Delete(file);

            // Group code / value pairs after "ENTITIES", cut at "ENDSEC".
            int start = Array.IndexOf(lines, "ENTITIES") + 1;
            var pairs = Enumerable.Range(0, (Array.IndexOf(lines, "ENDSEC", start) - start) / 2)
                .Select(i => (Code: int.Parse(lines[start + 2 * i].Trim()), Value: lines[start + 2 * i + 1])).ToList();
            var entities = pairs.Select((p, i) => (p, i)).Where(x => x.p.Code == 0)
                .Select(x => pairs.Skip(x.i).TakeWhile((p, k) => k == 0 || p.Code != 0).ToList()).ToList();
            double D(int entity, int code) => double.Parse(entities[entity].First(p => p.Code == code).Value, CultureInfo.InvariantCulture);

            // By hand: the drawing's lowest corner is (0, 0), so the export moves nothing; the
            // circle drawn at (0,0) under the pushed translate (5,5) lands at (5,5), and the arc,
            // drawn after the pop, keeps (20,10).
            Assert.Equal(new[] { "LINE", "CIRCLE", "ARC", "TEXT" }, entities.Select(e => e[0].Value));
            Assert.All(entities, e => Assert.Equal("DEFAULT_PLATE", e.First(p => p.Code == 8).Value));
            Assert.Equal(new double[] { 0, 0, 10, 0 }, new[] { 10, 20, 11, 21 }.Select(c => D(0, c)));
            Assert.Equal(new double[] { 5, 5, 2 }, new[] { 10, 20, 40 }.Select(c => D(1, c)));
            Assert.Equal(new double[] { 20, 10, 3, 0, 90 }, new[] { 10, 20, 40, 50, 51 }.Select(c => D(2, c)));
            Assert.Equal("A1", entities[3].First(p => p.Code == 1).Value);
            // Height written is 0.8 of the font size: 2.5 * 0.8 = 2.
            Assert.Equal(new double[] { 1, 2, 2 }, new[] { 10, 20, 40 }.Select(c => D(3, c)));
        }
    }
}
