using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using ConnectionDesignFramework.Joint;
using CSAConnectionDesign.CSAS16_2014.DesignCode;
using SteelFrameConnectionElements;
using Xunit;

namespace CSAConnectionDesign.Tests
{
    public class GussetEdgeForcesTests
    {
        [Fact]
        public void ColumnMomentTakesTheSignOfBetaMinusBetaBar()
        {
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
            // 45° brace of 1000 N, e_b = 150, e_c = 100, alphaBar = betaBar = 200: beta = 175, so
            // M_c = H_c*(175 - 200) is negative, as M_b = V_b*(225 - 200) is positive.
            new DesignCodeCSA(new DesignParametersCSA()).EdgeForces(UFMMomentAppliedToInterface.ToBoth, 1.0, 150.0, 100.0,
                200.0, 200.0, 1000.0, 0.0, out double Hb, out double Hc, out double Vb, out double Vc, out double Mb, out double Mc);
            Assert.Equal(-Hc * 25.0, Mc, 6);
        }
    }
}
