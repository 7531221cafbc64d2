/*
 * Checks what the 3D rendering configuration hands to its host: the pan rounded to whole pixels,
 * the view matrix columns as the axes, and whether perspective is on and with which factor. View
 * is a fixed matrix with the distinct columns (1,2,3), (4,5,6) and (7,8,9), so each axis read back
 * can be matched to its column.
 */
using Bentley.GeometryNET;
using General.DesktopControls.ModelImage;
using Xunit;

namespace ConnectionVisualization.Tests
{
    public class Rendering3DConfigurationTests
    {
        private static readonly DMatrix3d View = DMatrix3d.FromColumns(
            DVector3d.FromXYZ(1, 2, 3), DVector3d.FromXYZ(4, 5, 6), DVector3d.FromXYZ(7, 8, 9));

        [Fact]
        public void HostGetsWholePixelPanAndTheViewAxes()
        {
            IRendering3DConfiguration c = new Rendering3DConfiguration(
                new Configuration3D(DVector2d.FromXY(2.5, 3.5), View, 1.5), 1);

            // 2.5 becomes 2 and 3.5 becomes 4, which matches rounding half to even.
            Assert.Equal(2, c.PanDelta.X);
            Assert.Equal(4, c.PanDelta.Y);
            // UY is the second column (4,5,6), and UZ's z is the third column's last entry, 9.
            Assert.Equal(new[] { 4.0, 5.0, 6.0 }, new[] { c.UY.x, c.UY.y, c.UY.z });
            Assert.Equal(9.0, c.UZ.z);
        }

        [Fact]
        public void WithoutPerspectiveItIsOffButTheDefaultFactorStands()
        {
            var configuration3D = new Configuration3D(DVector2d.FromXY(0, 0), View, 1);
            IRendering3DConfiguration off = new Rendering3DConfiguration(configuration3D, 1);
            IRendering3DConfiguration on = new Rendering3DConfiguration(configuration3D, new Perspective3DInfo(true, true, 0.3), 1);

            Assert.False(off.PerspectiveActive);
            Assert.Equal(Perspective3DInfo.PERSPECTIVE_DEFAULT_FACTOR, off.PerspectiveFactor);
            Assert.True(on.PerspectiveActive);
            Assert.Equal(0.3, on.PerspectiveFactor);
        }
    }
}
