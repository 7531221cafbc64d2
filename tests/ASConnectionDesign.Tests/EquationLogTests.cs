/*
 * Checks AS 4100 equation classes both by their numeric result and by what they write to the
 * design log: the symbolic text, the reference string and, for areas, the value shown in m2. The
 * constructor sets N and mm as the global units, and xUnit runs it before every test because it
 * builds a fresh instance per test. Tests that inspect the log go through Logged, which switches
 * the shared static ReferencesStorage on and clears it around a single calculation, so only that
 * calculation's entries come back. Tests that check only a number call Calc directly, with logging
 * left off.
 */
using ASConnectionDesign.AS4100_1998.Equations;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using ConnectionDesignFramework.Design;
using Xunit;

namespace ASConnectionDesign.Tests
{
    // Equations that name their log symbols through the nomenclature sets, LogSymbol and the
    // phrase list.
    public class EquationLogTests
    {
        /// <summary>
        /// All inputs below are given in mm, N and MPa, and the expected results are in the same
        /// units, so the units must be set before any Calc runs.
        /// </summary>
        public EquationLogTests()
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
            }, "ASConnectionDesign.Tests");
        }

        /// <summary>
        /// Runs one calculation with logging on and returns the equations it logged. The first
        /// Clear drops entries left by earlier work, so Assert.Single counts only this call. The
        /// finally clears the log and disables it even when calc throws, so no state leaks into
        /// other tests.
        /// </summary>
        private static IEquation[] Logged(System.Action calc)
        {
            ReferencesStorage.Enabled = true;
            try
            {
                ReferencesStorage.Clear();
                calc();
                return ReferencesStorage.DesignLog.Equations;
            }
            finally
            {
                ReferencesStorage.Clear();
                ReferencesStorage.Enabled = false;
            }
        }

        [Fact]
        public void EndPlateEdgeDistanceTakesHalfTheHoleAndOneMillimetre()
        {
            // DG4 10.3: a_e2 = s_p - d_h/2 - 1 mm = 35 - 11 - 1 = 23 mm.
            Assert.Equal(23, EqEndPlateAe2.Calc(35, 22), 9);
        }

        [Fact]
        public void FilletWeldCapacityUsesTheThroatOfAnEqualLegFillet()
        {
            // phi*0.6*f_uw*0.7071*t_w*k_r = 0.8*0.6*480*0.7071*6*1 = 977.49504 N/mm.
            Assert.Equal(977.49504, EqWeldCapacityPerUnitLength.Calc(0.8, 480, 6, 1), 6);
        }

        [Fact]
        public void BoltedEndPlateYieldLineIsLoggedWithItsDimensionNames()
        {
            // DG12 p. 41: 0.5*200*(50/40) + (2/100)*(50*(40 + 0.25*60) + 0.5*60^2) + 0.5*100
            // = 125 + 91 + 50 = 266.
            double result = 0;
            // Logged returns the equations rather than the value, so the lambda hands the numeric
            // result out through the captured variable.
            IEquation[] equations = Logged(() => result = EqBEP_2BoltOutUnstiffenedColumnYieldPattern.CalcTrue(200, 50, 40, 100, 60));

            Assert.Equal(266, result, 9);
            Assert.Single(equations);
            // This equation logs long dimension names (DimensionName_b, _d, _a) instead of short
            // symbols, followed by the values.
            Assert.StartsWith("Capacity_Y = 0.5*DimensionName_b*(DimensionName_d/DimensionName_a) + ", equations[0].Equation);
            Assert.Equal("DG. 12 p. 41", equations[0].Reference);
        }

        [Fact]
        public void TwoBoltUnstiffenedYieldLineIsLoggedWithThePhraseSymbols()
        {
            // 0.5*b_i*(d_10/s_po - 0.5) = 0.5*200*(100/50 - 0.5) = 150.
            double result = 0;
            IEquation[] equations = Logged(() => result = EqYieldLinePattern_2BoltsUnstiffened.Calc(200, 100, 50));

            Assert.Equal(150, result, 9);
            Assert.Single(equations);
            Assert.Equal("DG12 Sec. 9.6", equations[0].Reference);
        }

        [Fact]
        public void FlangeDoublerLengthCountsTheEndPlateOnlyForBoltedEndPlates()
        {
            // AS 4100 doubler length: t_fb + 5*(t_i + t_fc + t_fd) with the end plate,
            // t_fb + 5*(t_fc + t_fd) without: 10 + 5*(20 + 12 + 8) = 210 and 10 + 5*(12 + 8) = 110.
            Assert.True(EqMinFlangeDoublerLength.Condition(true));
            // CalcTrue takes the end plate thickness t_i as a second argument, and CalcFalse has
            // no such parameter, so the two branches differ by 5 x 20 = 100 mm.
            Assert.Equal(210, EqMinFlangeDoublerLength.CalcTrue(10, 20, 12, 8), 9);
            Assert.Equal(110, EqMinFlangeDoublerLength.CalcFalse(10, 12, 8), 9);
        }

        [Fact]
        public void SeatWeldCapacityIsLoggedFromItsObjectValues()
        {
            // DG6 check 6: 2*L_v*phi_v_w/sqrt(1 + (6*e_w/L_v)^2) = 400000/sqrt(3.25) = 221880.0785 N.
            double result = 0;
            IEquation[] equations = Logged(() => result = EqSCWeldCapacity.Calc(200, 1000, 50));

            Assert.Equal(221880.0785, result, 4);
            Assert.Single(equations);
            // Checks that the denominator sqrt(1 + (6*e_w/L_v)^2) appears in the logged formula
            // text.
            Assert.Contains("/(1 + (6*", equations[0].Equation);
            Assert.Equal("DG6,  Design check 6", equations[0].Reference);
        }

        [Fact]
        public void BoltEdgeToColumnFaceDistanceIsLoggedUnderTheDistanceSymbol()
        {
            // s_po - d_b/2 + t_o = 60 - 12 + 6 = 54, logged as NomC2alt like the bolt hole edge form.
            double result = 0;
            IEquation[] equations = Logged(() => result = EqBasePlateYieldingAtTensionDistanceFromBoltEdgeToColumnFace.Calc(60, 24, 6));

            Assert.Equal(54, result, 9);
            Assert.Single(equations);
            // Same symbol as the bolt hole edge form: 60 - 24/2 + 6 = 54.
            Assert.StartsWith("NomC2alt = ", equations[0].Equation);
        }

        [Fact]
        public void PlateBlockShearAreasAreLoggedAsAreas()
        {
            // t*((n_p - 1)*(s_p - d_h) - 0.5*d_h + a_e6) = 10*(1*48 - 11 + 35) = 720 mm2, twice 1440 mm2,
            // a net area that the log shows as one (in m2), not as a force.
            double result = 0;
            IEquation[] equations = Logged(() => result = EqPlateBlockShearAntTensionCaseII.Calc(2, 10, 2, 70, 22, 35));

            Assert.Equal(1440, result, 9);
            // The area is logged in m2, so 1440 mm2 times 1e-6 gives 0.00144 inside the ~*B~ ...
            // ~Unit1~ markup. The three lines below convert the same way: 480, 2100 and 1050 mm2.
            Assert.EndsWith(" = ~*B~0.00144~Unit1~[m2]~Unit1~~*B~", equations[0].Equation);
            // t*(n_p - 1)*(s_p - d_h) = 10*48 = 480 mm2.
            Assert.EndsWith(" = ~*B~0.00048~Unit1~[m2]~Unit1~~*B~", Logged(() => EqPlateBlockShearAntTensionCaseI.Calc(10, 2, 70, 22))[0].Equation);
            // 2*t*(a_e7 + s_g2*(n_c - 1)) = 2*10*(35 + 70) = 2100 mm2.
            Assert.EndsWith(" = ~*B~0.0021~Unit1~[m2]~Unit1~~*B~", Logged(() => EqPlateBlockShearAgvTensionCaseI.Calc(10, 35, 70, 2))[0].Equation);
            // t*(a_e7 + s_g2*(n_c - 1)) = 10*(35 + 70) = 1050 mm2.
            Assert.EndsWith(" = ~*B~0.00105~Unit1~[m2]~Unit1~~*B~", Logged(() => EqPlateBlockShearAgvTensionCaseII.Calc(10, 35, 70, 2))[0].Equation);
        }

        [Fact]
        public void WebCripplingWithADoublerLogsTheModulusItTakes()
        {
            // The code takes E = 200 kN/mm2 (200 GPa); the log shows that modulus in both arrangements.
            Assert.Contains("200 ~Unit1~[GPa]~Unit1~", Logged(() => EqCripplingOfColumnWebWithDoublerAtBeamCompressionFlangeArrangeII.Calc(0.9, 10, 100, 300, 15, 300))[0].Equation);
            // Arrangement III gets the same inputs as II and must log the same 200 GPa modulus.
            Assert.Contains("200 ~Unit1~[GPa]~Unit1~", Logged(() => EqCripplingOfColumnWebWithDoublerAtBeamCompressionFlangeArrangeIII.Calc(0.9, 10, 100, 300, 15, 300))[0].Equation);
        }
    }
}
