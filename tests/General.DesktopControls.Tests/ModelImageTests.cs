using System.Windows;
using Bentley.GeometryNET;
using General.DesktopControls.ModelImage;
using Xunit;

namespace General.DesktopControls.Tests
{
    public class ModelImageTests
    {
        [Fact]
        public void ZoomWindow_FillsTheImageWithTheSelectedRectangle()
        {
            var configuration = new Configuration3D(new DVector2d(10, 0), DMatrix3d.Identity, 1.0);

            // Image 200 x 100, window 100 x 20 at (60, 40): the width limits the zoom to 200 / 100 = 2.
            // The window centre (110, 50) is model point (100, 50); drawn at 2 * (100, 50) + pan it
            // must land on the image centre (100, 50), so pan = (-100, -50). Worked by hand.
            Configuration3D zoomed = configuration.ZoomWindows(200, 100, new Rect(60, 40, 100, 20));

            Assert.Equal(2.0, zoomed.ZoomFactor, 12);
            Assert.Equal(-100.0, zoomed.PanDelta.X, 12);
            Assert.Equal(-50.0, zoomed.PanDelta.Y, 12);
        }
    }
}
