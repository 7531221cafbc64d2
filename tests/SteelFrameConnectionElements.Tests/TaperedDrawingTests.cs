using System;
using SteelFrameConnectionElements.Drawing;
using Xunit;

namespace SteelFrameConnectionElements.Tests
{
    public class TaperedDrawingTests
    {
        [Fact]
        public void TheBottomFlangeAngleOfACentreAlignedSlopedTaperFollowsTheDrawnOutline()
        {
            // 600 deep at the start, 400 at the end, 2000 long, sloped 10 degrees, centre aligned.
            var taper = new RDrawingTaperedData(600, 400, 2000, 10, TaperedAlignment.Center, BuiltUpIFlangePosition.None);
            var outline = taper.PanelCoordinates(2000, 0, 0);

            // Corners 1 and 2 are the bottom start and bottom end: about 7.8 degrees up.
            double drawn = Math.Atan2(outline[2].y - outline[1].y, outline[2].x - outline[1].x) * 180 / Math.PI;

            Assert.InRange(drawn, 7.5, 8.0);
            Assert.InRange(taper.SlopeAngleBottomFlange, drawn - 0.1, drawn + 0.1);
        }
    }
}
