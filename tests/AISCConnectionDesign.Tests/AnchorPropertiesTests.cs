/*
 * Checks the anchor property tables of TAnchorDimensionalProperties against expected values in
 * inches. It covers the tabulated tensile and bearing areas of a 3/4 in hexagonal-headed anchor
 * and the pi d^2 / 4 gross area for a diameter beyond the table. The constructor sets the global
 * unit system before each test, because xUnit builds a new instance for every test.
 */
using AISCConnectionDesign.ACI318.DesignCode;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using SteelFrameConnectionElements;
using Xunit;

namespace AISCConnectionDesign.Tests
{
    public class AnchorPropertiesTests
    {
        public AnchorPropertiesTests()
        {
            // The anchor tables are written in inches; with the global length in inches they read as listed.
            GlobalUnitSystem.Set(new UnitSystemSpec
            {
                Angle = AngleUnit.Degree,
                Force = ForceUnit.Kip,
                Length = LengthUnit.Inch,
                Mass = MassUnit.Pound,
                TemperatureAbsolute = TemperatureAbsoluteUnit.Fahrenheit,
                TemperatureChange = TemperatureChangeUnit.Fahrenheit,
                Time = TimeUnit.Second,
            }, "AISCConnectionDesign.Tests");
        }

        [Fact]
        public void A_three_quarter_inch_hex_headed_anchor_reads_its_tabulated_areas()
        {
            var anchors = new TAnchorDimensionalProperties();

            // Nine decimal places means the tabulated value must come back exactly.
            Assert.Equal(0.334, anchors.AnchorTensileEffectiveArea(0.75), 9);
            Assert.Equal(0.654, anchors.AnchorBoltBearingArea(true, AnchorHeadTypes.Hexagonal, 0.75), 9);
            // With the first flag false, the same 3/4 in hexagonal anchor is expected to report no
            // bearing area at all.
            Assert.Equal(0.0, anchors.AnchorBoltBearingArea(false, AnchorHeadTypes.Hexagonal, 0.75), 9);
        }

        [Fact]
        public void An_untabulated_diameter_gets_the_gross_area_from_pi_d_squared_over_four()
        {
            // 2.5 in is past the table: pi * 2.5^2 / 4 = 4.9087 in2.
            Assert.Equal(4.90873852, new TAnchorDimensionalProperties().AnchorGrossArea(2.5), 6);
        }
    }
}
