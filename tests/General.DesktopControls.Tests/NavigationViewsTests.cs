using System.Windows;
using Bentley.GeometryNET;
using General.DesktopControls.ModelImage;
using Xunit;

namespace General.DesktopControls.Tests
{
    public class NavigationViewsTests
    {
        [Fact]
        public void TopView_PutsTheNavigatorCameraAboveTheModel()
        {
            // The navigator places its camera as OnRotationChange does: the look direction is the
            // view matrix's transpose times +Y and the up direction its transpose times +Z.
            DMatrix3d top = new GeometryViews(false).Top;

            DVector3d look = top.MultiplyTranspose(DVector3d.UnitY);
            DVector3d up = top.MultiplyTranspose(DVector3d.UnitZ);

            Assert.Equal(-1.0, look.Z, 12);
            Assert.Equal(1.0, up.Y, 12);
            Assert.Equal(1.0, top.Determinant, 12);
        }

        [Fact]
        public void WheelZoom_KeepsThePointUnderThePointer()
        {
            // Model point (40, 20) is drawn at 2 * (40, 20) + (10, 10) = (90, 50); zooming 1.5
            // times about that screen point must leave it there.
            var configuration = new Configuration3D(new DVector2d(10, 10), DMatrix3d.Identity, 2.0);

            Configuration3D zoomed = configuration.ZoomAt(new Point(90, 50), 1.5);

            Assert.Equal(3.0, zoomed.ZoomFactor, 12);
            Assert.Equal(90.0, 40 * zoomed.ZoomFactor + zoomed.PanDelta.X, 12);
            Assert.Equal(50.0, 20 * zoomed.ZoomFactor + zoomed.PanDelta.Y, 12);
        }
    }
}
