using System;
using System.Globalization;
using System.IO;
using System.Linq;
using DxfDrawing;
using SteelFrameConnectionElements.Drawing.Dxf;
using Xunit;

namespace SteelFrameConnectionElements.Tests
{
    public class DxfDrawingTests
    {
        /// <summary>(x1, y1, x2, y2) of each LINE in the ENTITIES section.</summary>
        static double[][] Lines(string dxf)
        {
            string[] lines = dxf.Replace("\r\n", "\n").Split('\n').Select(l => l.Trim()).ToArray();
            int start = Array.IndexOf(lines, "ENTITIES");
            int end = Array.IndexOf(lines, "ENDSEC", start);
            var result = new System.Collections.Generic.List<double[]>();
            for (int i = start + 1; i + 1 < end; i += 2)
            {
                if (lines[i] != "0" || lines[i + 1] != "LINE") continue;
                var line = new double[4];
                for (int j = i + 2; j + 1 < end && lines[j] != "0"; j += 2)
                {
                    int k = Array.IndexOf(new[] { "10", "20", "11", "21" }, lines[j]);
                    if (k >= 0) line[k] = double.Parse(lines[j + 1], CultureInfo.InvariantCulture);
                }
                result.Add(line);
            }
            return result.ToArray();
        }

        [Fact]
        public void APlateWithAnInnerLineIsWrittenToADxfFile()
        {
            // The framework hands the joint a Dxf adapter over its DXF drawer (the registered
            // IDxf -> IDxfDrawer adapter); the connection draws a 200 x 300 plate centred on the
            // origin with a line 50 from its left side.
            var drawer = new DXFDrawer();
            IDxf dxf = (IDxf)Activator.CreateInstance(typeof(Dxf), drawer);
            dxf.cdxfGeneralPlate(200, 300, 50, false);

            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".dxf");
            new DXFRendering(drawer, new IDxfLayer[0], false, false).ExportToDXF(file);
            string text = File.ReadAllText(file);
            File.Delete(file);

            // The export moves the lowest corner (-100, -150) to (0, 0): the outline runs round
            // (0,0)-(200,0)-(200,300)-(0,300) and the inner line stands at x = 50.
            var lines = Lines(text).Select(l => string.Join(",", l)).ToList();
            Assert.Equal(5, lines.Count);
            Assert.Contains("0,0,200,0", lines);
            Assert.Contains("200,0,200,300", lines);
            Assert.Contains("200,300,0,300", lines);
            Assert.Contains("0,300,0,0", lines);
            Assert.Contains("50,0,50,300", lines);
        }
    }
}
