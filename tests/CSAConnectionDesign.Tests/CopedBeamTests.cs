using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using ConnectionDesignFramework.Database;
using CSAConnectionDesign.CSAS16_2014.Design;
using Xunit;

namespace CSAConnectionDesign.Tests
{
    /// <summary>
    /// Coped beam (N, mm): the web depth left at the connection.
    /// </summary>
    public class CopedBeamTests
    {
        public CopedBeamTests()
        {
            // The section's tolerances are lengths of the global unit system, which the host establishes.
            GlobalUnitSystem.Set(new UnitSystemSpec
            {
                Angle = AngleUnit.Degree,
                Force = ForceUnit.Newton,
                Length = LengthUnit.Millimeter,
                Mass = MassUnit.Kilogram,
                TemperatureAbsolute = TemperatureAbsoluteUnit.Celsius,
                TemperatureChange = TemperatureChangeUnit.Celsius,
                Time = TimeUnit.Second,
            }, "CSAConnectionDesign.Tests");
        }

        static CopedBeamDesign NewBeam(CopeInfo cope)
        {
            var beam = new CopedBeamDesignInfo(new MaterialSteel(0, 0, 1, "350W", null), cope,
                new SectionDimensionsInfo(400, 180, 180, 14, 14, 30, 30, 30, 9, 340),
                new SectionPropertiesInfo(SectionShapes.I, 8000, 2.2e8, 1.1e6, 1.1e6, 1.3e7, 1.3e7, 1.2e6, 2.2e5), 0, 0);
            return new CopedBeamDesign(null, null, null, beam, 60, 75, 210, 1, 0);
        }

        [Fact]
        public void DepthAtConnectionTakesOffEachCopeAndDoubleCopesCountByDepthAlone()
        {
            // 400 - 50 - 40: the bottom cope has no length, yet both depths make the beam double coped.
            Assert.Equal(310.0, NewBeam(new CopeInfo(50, 100, 40, 0)).BeamDepthAtConnection, 9);
            Assert.Equal(350.0, NewBeam(new CopeInfo(50, 100, 0, 0)).BeamDepthAtConnection, 9);
            // A top cope with no length is no cope: the full depth stays.
            Assert.Equal(400.0, NewBeam(new CopeInfo(50, 0, 0, 0)).BeamDepthAtConnection, 9);
        }
    }
}
