/*
 * Checks the DXF writer from end to end. Shapes drawn through the drawer interface are exported to
 * a temporary file, and the text is read back and parsed into entities. The tests compare types,
 * layers, coordinates, pen and text codes, the layer table and handles. Export writes and deletes
 * the file. Section splits the text into group-code and value pairs and gathers those between a
 * named SECTION and its ENDSEC into entities. Line and Entity.D turn coordinate codes into
 * numbers. Drawer state such as layer, radius, angles, font size, styles and transforms is set
 * before Begin and is carried into the entities drawn after it.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using DxfDrawing;
using General.Core.Drawing;
using MathExtensions.XYZ;
using Xunit;

namespace DxfDrawing.Tests
{
    /// <summary>
    /// Draws through IDxfDrawer (DXFDrawer), exports with DXFRendering.ExportToDXF (the path the
    /// connection framework takes, ending in DXFFileFormatWriter.DXFfileSaveToFile) and reads the
    /// entities back from the saved file.
    /// </summary>
    public class DxfExportTests
    {
        /// <summary>
        /// Holds one parsed entity: its type comes from the code 0 line, followed by every code and
        /// value pair up to the next code 0.
        /// </summary>
        private class Entity
        {
            public string Type;
            public List<KeyValuePair<int, string>> Codes = new List<KeyValuePair<int, string>>();

            /// <summary>
            /// S takes the first pair with the code and throws when there is none. D parses with
            /// the invariant culture, so a decimal point reads the same under any locale.
            /// </summary>
            public string S(int code) => Codes.First(c => c.Key == code).Value;
            public double D(int code) => double.Parse(S(code), CultureInfo.InvariantCulture);
        }

        private static string Export(DXFDrawer drawer, params IDxfLayer[] inactiveLayers)
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".dxf");
            // Entities on the inactive layers passed here are left out of the file.
            new DXFRendering(drawer, inactiveLayers, false, false).ExportToDXF(file);
            string text = File.ReadAllText(file);
            File.Delete(file);
            return text;
        }

        /// <summary>
        /// Group code / value pairs of one section, split into entities at each group code 0.
        /// </summary>
        private static List<Entity> Section(string dxf, string name)
        {
            // Line endings are normalised to \n, so the text splits into alternating code and
            // value lines either way.
            string[] lines = dxf.Replace("\r\n", "\n").Split('\n');
            var result = new List<Entity>();
            bool inSection = false;
            // Stepping by two keeps i on code lines, and a trailing line with no partner is
            // skipped.
            for (int i = 0; i + 1 < lines.Length; i += 2)
            {
                int code = int.Parse(lines[i].Trim());
                string value = lines[i + 1];
                // A code 2 right after a SECTION line names the section and switches inSection on
                // or off. At i = 0 a DXF code is 0, so the && stops before lines[i - 1] is read.
                if (code == 2 && lines[i - 1] == "SECTION")
                {
                    inSection = value == name;
                    continue;
                }
                if (!inSection)
                    continue;
                if (code == 0 && value == "ENDSEC")
                    break;
                // Code 0 opens a new entity and every other code attaches to the latest one, so
                // the section has to begin with a code 0 record.
                if (code == 0)
                    result.Add(new Entity { Type = value });
                else
                    result[result.Count - 1].Codes.Add(new KeyValuePair<int, string>(code, value));
            }
            return result;
        }

        [Fact]
        public void LinesCircleArcAndTextAreSavedWithTheirCoordinates()
        {
            DXFDrawer drawer = new DXFDrawer();
            IDxfDrawer dxf = drawer;
            dxf.Layer("Plate");
            dxf.Begin(EElement.Lines);
            dxf.Vertex(0, 0); dxf.Vertex(10, 0);
            dxf.Vertex(10, 0); dxf.Vertex(10, 5);
            dxf.End();
            dxf.Radius(2);
            dxf.Begin(EElement.Circles);
            dxf.Vertex(5, 5);
            dxf.End();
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

            List<Entity> entities = Section(Export(drawer), "ENTITIES");

            // By hand: the lowest corner of the drawing is already (0, 0), so nothing is moved on
            // export and every entity keeps the coordinates drawn.
            Assert.Equal(new[] { "LINE", "LINE", "CIRCLE", "ARC", "TEXT" }, entities.Select(e => e.Type));
            // The layer is written upper-cased behind a DEFAULT_ prefix, so "Plate" becomes
            // DEFAULT_PLATE, and every entity drawn after the Layer call takes it, text included.
            Assert.All(entities, e => Assert.Equal("DEFAULT_PLATE", e.S(8)));
            // Codes 10/20 are the start x/y and 11/21 the end x/y of a LINE. In Lines mode each
            // pair of vertices makes one line.
            Assert.Equal(new double[] { 0, 0, 10, 0 }, new[] { 10, 20, 11, 21 }.Select(entities[0].D));
            Assert.Equal(new double[] { 10, 0, 10, 5 }, new[] { 10, 20, 11, 21 }.Select(entities[1].D));
            // Code 40 is the radius of a circle or arc; 50 and 51 are the arc's start and end
            // angles in degrees.
            Assert.Equal(new double[] { 5, 5, 2 }, new[] { 10, 20, 40 }.Select(entities[2].D));
            Assert.Equal(new double[] { 20, 10, 3, 0, 90 }, new[] { 10, 20, 40, 50, 51 }.Select(entities[3].D));
            Entity text = entities[4];
            Assert.Equal("A1", text.S(1));
            // Height written is 0.8 of the font size: 2.5 * 0.8 = 2.
            Assert.Equal(new double[] { 1, 2, 2 }, new[] { 10, 20, 40 }.Select(text.D));
        }
            /// <summary>
            /// Reads a LINE's start x, start y, end x and end y, in that order, and throws if the
            /// entity lacks any of them.
            /// </summary>
            private static double[] Line(Entity e) => new[] { 10, 20, 11, 21 }.Select(e.D).ToArray();

        [Fact]
        public void ExportScalesAndMovesTheDrawingCornerToTheStartingPoint()
        {
            // Scale 2, start (10, 0): the line (1,1)-(3,1) becomes (2,2)-(6,2); the drawing's lowest
            // corner (2,2) is moved to the scaled start (20,0), an offset of (18,-2).
            DXFDrawer drawer = new DXFDrawer(GraphQuadrant.QuadrantI, 2, new xyz(10, 0, 0));
            IDxfDrawer dxf = drawer;
            dxf.Begin(EElement.Lines);
            dxf.Vertex(1, 1); dxf.Vertex(3, 1);
            dxf.End();

            // Single also checks that this one line is the only entity written.
            Entity line = Section(Export(drawer), "ENTITIES").Single();

            Assert.Equal(new double[] { 20, 0, 24, 0 }, Line(line));
        }

        [Fact]
        public void PushedTransformsApplyUntilPopped()
        {
            IDxfDrawer dxf = new DXFDrawer();
            dxf.PushMatrix();
            dxf.Translate(10, 0);
            dxf.Rotate(90);
            dxf.Begin(EElement.Lines);
            dxf.Vertex(0, 0); dxf.Vertex(5, 0);
            dxf.End();
            // PopMatrix drops the pushed translate and rotate, so the second line keeps its drawn
            // coordinates.
            dxf.PopMatrix();
            dxf.Begin(EElement.Lines);
            dxf.Vertex(0, 0); dxf.Vertex(1, 0);
            dxf.End();

            // The cast holds because dxf was built as a DXFDrawer, and Export takes the concrete
            // type.
            List<Entity> lines = Section(Export((DXFDrawer)dxf), "ENTITIES");

            // (5,0) turned 90 degrees is (0,5), then moved by (10,0).
            Assert.Equal(new double[] { 10, 0, 10, 5 }, Line(lines[0]));
            Assert.Equal(new double[] { 0, 0, 1, 0 }, Line(lines[1]));
        }

        [Fact]
        public void LineLoopIsClosedAndLineStripIsLeftOpen()
        {
            DXFDrawer drawer = new DXFDrawer();
            IDxfDrawer dxf = drawer;
            // LineLoop and LineStrip join neighbouring vertices, so three vertices make two lines,
            // plus one closing line for the loop. Lines mode instead pairs the vertices off.
            dxf.Begin(EElement.LineLoop);
            dxf.Vertex(0, 0); dxf.Vertex(4, 0); dxf.Vertex(4, 3);
            dxf.End();
            dxf.Begin(EElement.LineStrip);
            dxf.Vertex(0, 10); dxf.Vertex(4, 10); dxf.Vertex(4, 13);
            dxf.End();

            // Line is applied to every entity, so it expects nothing but LINE entities here.
            double[][] lines = Section(Export(drawer), "ENTITIES").Select(Line).ToArray();

            // By hand: the loop gets a third line back to its first point, the strip does not.
            Assert.Equal(new[]
            {
                new double[] { 0, 0, 4, 0 }, new double[] { 4, 0, 4, 3 }, new double[] { 4, 3, 0, 0 },
                new double[] { 0, 10, 4, 10 }, new double[] { 4, 10, 4, 13 },
            }, lines);
        }

        [Fact]
        public void PenAndTextAttributesAreWrittenAsDxfCodes()
        {
            DXFDrawer drawer = new DXFDrawer();
            IDxfDrawer dxf = drawer;
            dxf.LineStyle(LineStyles.Dashed);
            dxf.LineWidth(LineWidth.Heavy);
            dxf.Color(RGBAColor.Red);
            dxf.Begin(EElement.Lines);
            dxf.Vertex(0, 0); dxf.Vertex(4, 0);
            dxf.End();
            // Style and width go back to the plain values before the text, and the text's
            // CONTINUOUS line type shows it takes the current style too.
            dxf.LineStyle(LineStyles.Continuous);
            dxf.LineWidth(LineWidth.Normal);
            dxf.TextAlignment(HorizontalTextAlignment.Center, VerticalTextAlignment.Middle);
            dxf.Begin(EElement.Text);
            dxf.Text("B");
            dxf.Vertex(2, 2);
            dxf.End();

            List<Entity> entities = Section(Export(drawer), "ENTITIES");

            // DXF codes: 6 line type, 62 colour index (red is 1), 370 line weight (heavy 0.35 mm,
            // normal 0.18 mm), 72/73 text alignment (centre 1, middle 2).
            Assert.Equal(new[] { "DASHED", "1", "35" }, new[] { 6, 62, 370 }.Select(entities[0].S));
            Assert.Equal(new[] { "CONTINUOUS", "1", "2" }, new[] { 6, 72, 73 }.Select(entities[1].S));
        }

        [Fact]
        public void InactiveLayersAndDisabledElementsAreLeftOut()
        {
            DXFDrawer drawer = new DXFDrawer();
            IDxfDrawer dxf = drawer;
            dxf.Layer("Hidden");
            dxf.Begin(EElement.Lines);
            dxf.Vertex(0, 0); dxf.Vertex(1, 0);
            dxf.End();
            dxf.Layer("Shown");
            dxf.Begin(EElement.Lines);
            dxf.Vertex(0, 0); dxf.Vertex(2, 0);
            dxf.End();
            // Circles are disabled, so the circle drawn next is dropped while its Begin and End
            // pair is still accepted.
            dxf.Disable(EElement.Circles);
            dxf.Radius(1);
            dxf.Begin(EElement.Circles);
            dxf.Vertex(5, 5);
            dxf.End();

            // The inactive layer is picked by name from the drawer's own Layers list, which holds
            // the layer created by Layer("Hidden").
            string file = Export(drawer, drawer.Layers.Where(l => l.Name == "Hidden").ToArray());

            Entity line = Section(file, "ENTITIES").Single();
            Assert.Equal("DEFAULT_SHOWN", line.S(8));
            Assert.Equal(new double[] { 0, 0, 2, 0 }, Line(line));
            // The layer table holds layer 0 and the visible layer only.
            Assert.Equal(new[] { "0", "DEFAULT_SHOWN" },
                Section(file, "TABLES").Where(e => e.Type == "LAYER").Select(e => e.S(2)));
        }

        [Fact]
        public void HandleSeedIsAboveEveryHandleWritten()
        {
            DXFDrawer drawer = new DXFDrawer();
            IDxfDrawer dxf = drawer;
            dxf.Begin(EElement.Lines);
            // One hundred lines give many entity handles for the seed to be checked against.
            for (int i = 0; i < 100; i++)
            {
                dxf.Vertex(0, i); dxf.Vertex(1, i);
            }
            dxf.End();

            string[] lines = Export(drawer).Replace("\r\n", "\n").Split('\n');
            var pairs = Enumerable.Range(0, lines.Length / 2).Select(i => new { Code = lines[2 * i].Trim(), Value = lines[2 * i + 1] }).ToList();
            int seedIndex = pairs.FindIndex(p => p.Value == "$HANDSEED") + 1;

            // Handles (codes 5 and 105) are read as hexadecimal; a reader hands out new handles
            // from $HANDSEED on, so it must lie above the 100 lines' and the tables' handles.
            int seed = Convert.ToInt32(pairs[seedIndex].Value, 16);
            // The seed's own pair is skipped, and every other handle under codes 5 and 105 has to
            // be strictly below it.
            Assert.All(pairs.Where((p, i) => i != seedIndex && (p.Code == "5" || p.Code == "105")),
                p => Assert.True(Convert.ToInt32(p.Value, 16) < seed, p.Value));
        }

        [Fact]
        public void AsideDimensionTextRunsAwayFromTheLineAtEitherEnd()
        {
            DXFDrawer drawer = new DXFDrawer();
            IDxfDrawer dxf = drawer;
            // Where Text is called among a dimension's vertices picks the end: "A" comes before
            // the first vertex and "B" between the two.
            dxf.DimStyle(EDimStyles.ForceTextASide);
            dxf.Begin(EElement.Dim);
            dxf.Text("A"); dxf.Vertex(0, 0); dxf.Vertex(100, 0);
            dxf.Vertex(0, 10); dxf.Text("B"); dxf.Vertex(100, 10);
            dxf.End();

            // Dimension text is written in the BLOCKS section, so the texts are looked for there
            // and not in ENTITIES.
            List<Entity> texts = Section(Export(drawer), "BLOCKS").Where(e => e.Type == "TEXT").ToList();

            // A sits before its dimension's first vertex and is right-justified (72 = 2); B sits
            // past its second vertex and is left-justified (72 = 0), so neither runs back over
            // the dimension line.
            Entity a = texts.Single(e => e.S(1) == "A"), b = texts.Single(e => e.S(1) == "B");
            // The two texts are more than the 100-unit dimension length apart, so each one sits
            // outside its own end of the dimension.
            Assert.True(b.D(10) - a.D(10) > 100);
            Assert.Equal(new[] { "2", "0" }, new[] { a.S(72), b.S(72) });
        }

        [Fact]
        public void BeginAndEndMustPair()
        {
            // Vertex or End with no open Begin throws, and so does a second Begin before End.
            // Assert.Throws needs the exact Exception type, not a subclass.
            IDxfDrawer dxf = new DXFDrawer();
            Assert.Throws<Exception>(() => dxf.Vertex(0, 0));
            Assert.Throws<Exception>(() => dxf.End());
            dxf.Begin(EElement.Lines);
            Assert.Throws<Exception>(() => dxf.Begin(EElement.Lines));
        }
    }
}
