/*
 * Checks AS 4100 equation classes numerically against values worked out by hand in N and mm. It
 * covers overloads whose extra leading argument multiplies the whole result, and
 * Condition/CalcTrue/CalcFalse triples where Condition picks which of two formulas applies. One
 * test enables the static design log around a single Calc and checks the symbolic text it records,
 * then clears and disables the log in a finally. The constructor sets the global units before
 * every test, because xUnit builds a fresh instance for each one.
 */
using ASConnectionDesign.AS4100_1998.Equations;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using ConnectionDesignFramework.Design;
using Xunit;

namespace ASConnectionDesign.Tests
{
    public class EquationTests
    {
        public EquationTests()
        {
            // The host sets the global units before any design: N and mm for AS 4100.
            GlobalUnitSystem.Set(new UnitSystemSpec
            {
                Angle = AngleUnit.Degree,
                Force = ForceUnit.Newton,
                Length = LengthUnit.Millimeter,
                Mass = MassUnit.Kilogram,
                TemperatureAbsolute = TemperatureAbsoluteUnit.Celsius,
                TemperatureChange = TemperatureChangeUnit.Celsius,
                Time = TimeUnit.Second,
            }, "ASConnectionDesign.Tests");
        }

        [Fact]
        public void FilletWeldCapacityPerUnitLength()
        {
            // AS 4100 9.7.3.10: phi*0.6*f_uw*t_t*k_r = 0.8*0.6*490*4.2*1 = 987.84 N/mm; times 2 = 1975.68.
            Assert.Equal(987.84, EqFilletWeldCapacityUnitLength.Calc(0.8, 490, 4.2, 1.0), 6);
            // The five-argument overload takes a leading factor that scales the result: 2 x 987.84
            // = 1975.68.
            Assert.Equal(1975.68, EqFilletWeldCapacityUnitLength.Calc(2.0, 0.8, 490, 4.2, 1.0), 6);
        }

        [Fact]
        public void ColumnWebCripplingTakesTheSteelModulusOf200GPa()
        {
            // phi*0.8*t_wc^2*(1 + 3*(b_sc/d_c)*(t_wc/t_fc)^1.5)*sqrt(E*f_ycw*t_fc/t_wc) with E = 200000 MPa:
            // 0.8*100*(1 + 3*0.25*0.5^1.5)*sqrt(200000*300*20/10) = 80*1.265165*10954.45 = 1108735 N.
            Assert.Equal(1108735, EqUnstiffenedColumnWebCripplingAtBeamCompressionFlangeArrangeI.Calc(1.0, 10, 100, 400, 20, 300), 0);
        }

        [Fact]
        public void MemberTensionCapacityTakesTheSmallerOfYieldAndFracture()
        {
            // AS 4100 7.2: min(phi*A_g*f_y, phi*0.85*k_t*A_n*f_u).
            // Yield governs: 0.9*1000*300 = 270000 < 0.9*0.85*900*430 = 296055.
            Assert.Equal(270000, EqMemberTensionCapacity.Calc(0.9, 1000, 1.0, 300, 1.0, 900, 430), 6);
            // Fracture governs: 0.9*0.85*700*430 = 230265 < 270000.
            Assert.Equal(230265, EqMemberTensionCapacity.Calc(0.9, 1000, 1.0, 300, 1.0, 700, 430), 6);
        }

        [Fact]
        public void MaximumFilletSizeAlongAnEdge()
        {
            // AS 4100 9.7.3.3: under 6 mm the full thickness, otherwise t - 1 mm (10 mm gives 9 mm).
            Assert.True(EqMaximumSizeOfFilletWelds.Condition(5));
            // 6 mm is the boundary: it is not under 6, so Condition is false and the t - 1 mm
            // branch applies.
            Assert.False(EqMaximumSizeOfFilletWelds.Condition(6));
            // Under 6 mm, CalcTrue returns the thickness unchanged.
            Assert.Equal(5, EqMaximumSizeOfFilletWelds.CalcTrue(5), 9);
            Assert.Equal(9, EqMaximumSizeOfFilletWelds.CalcFalse(10), 9);
        }

        [Fact]
        public void BeamToColumnVerticalForceSubtractsTheTopForce()
        {
            // 50 - 20 + 30 = 60; with factor 1.5 the whole sum scales: 90.
            Assert.Equal(60, EqBeamToColumnTotalVerticalForce.Calc(50, 20, 30), 9);
            // The leading 1.5 multiplies the whole sum: 1.5 x 60 = 90.
            Assert.Equal(90, EqBeamToColumnTotalVerticalForce.Calc(1.5, 50, 20, 30), 9);
        }

        [Fact]
        public void EquationIsWrittenToTheDesignLogWithItsSymbols()
        {
            // Logging is switched on only inside the try, and the finally turns it off again, so
            // the static log does not record equations from other tests.
            ReferencesStorage.Enabled = true;
            try
            {
                // Clearing first means Assert.Single sees only the entry from this Calc.
                ReferencesStorage.Clear();
                double result = EqBeamToColumnTotalVerticalForce.Calc(50, 20, 30);

                IEquation[] equations = ReferencesStorage.DesignLog.Equations;
                Assert.Equal(60, result, 9);
                Assert.Single(equations);
                // The log names the symbols V_Total, V_Beam, V_Top and V_Bot, and the values
                // follow after the equals sign.
                Assert.StartsWith("V_Total = V_Beam - V_Top + V_Bot = ", equations[0].Equation);
            }
            finally
            {
                ReferencesStorage.Clear();
                ReferencesStorage.Enabled = false;
            }
        }

        [Fact]
        public void SeatBearingLengthIsFlooredByTheAngleRootZone()
        {
            // DG6 check 4: Bs = max(min(V/k_1 - k_4, L_h - c), (t_a + r_a - c)*2).
            // 100000/2000 - 20 = 30 < 100 - 10 = 90; floor (12 + 10 - 10)*2 = 24: Bs = 30.
            Assert.Equal(30, EqSCUnstiffenedBearingLengthBs.Calc(100000, 2000, 20, 100, 10, 12, 10), 9);
            // A thicker angle, (16 + 12 - 10)*2 = 36, lifts Bs to the floor.
            Assert.Equal(36, EqSCUnstiffenedBearingLengthBs.Calc(100000, 2000, 20, 100, 10, 16, 12), 9);
        }

        [Fact]
        public void SquareHollowSectionBasePlateKxHasNoUnits()
        {
            // 1.65*sqrt(d_i*b_i)/b_c: 1.65*400/100 = 6.6, the same in any length unit.
            Assert.Equal(6.6, EqBasePlateYieldingkxForSHS.Calc(400, 400, 100), 9);
            // The leading factor 2 doubles the ratio: 2 x 6.6 = 13.2.
            Assert.Equal(13.2, EqBasePlateYieldingkxForSHS.Calc(2, 400, 400, 100), 9);
        }
    }
}
