/*
 * Checks the drawing factor that the DXF export dialog's view model gives for a named or a custom
 * scale, under metric and imperial units. Scale builds a new view model for the unit system, sets
 * the scale choice and the custom value, and reads Scale back.
 */
using ConnectionVisualization;
using ConnectionVisualization.View;
using Xunit;

namespace ConnectionVisualization.Tests
{
    public class DxfExportScaleTests
    {
        private static double Scale(UnitSystemDxf unitSystem, DxfScales scale, double custom = 1)
        {
            // Only the unit system passed here varies between the cases checked below.
            var vm = new ExportToDxfDialogViewModel("C1", 0, 0, unitSystem);
            vm.SelectedScale = scale;
            vm.CustomScale = custom;
            return vm.Scale;
        }

        [Fact]
        public void NamedScalesGiveTheirDrawingFactor()
        {
            // 1:50 metric is 1/50; its imperial entry is 1/4" = 1' 0", 0.25/12 rounded to 0.0208.
            Assert.Equal(0.02, Scale(UnitSystemDxf.Metric, DxfScales.Scale1_50), 6);
            Assert.Equal(0.0208, Scale(UnitSystemDxf.Imperial, DxfScales.Scale1_50), 6);
        }

        [Fact]
        public void CustomScaleReadsOneToNInMetricAndFeetPerInchInImperial()
        {
            // Metric 1 : 20 is 1/20; imperial 1 in = 4 ft is 1/(4*12).
            Assert.Equal(0.05, Scale(UnitSystemDxf.Metric, DxfScales.Custom, 20), 9);
            // 4 ft to the inch is 48 in to the inch, so the factor is 1/48, about 0.020833.
            Assert.Equal(1.0 / 48, Scale(UnitSystemDxf.Imperial, DxfScales.Custom, 4), 9);
        }
    }
}
