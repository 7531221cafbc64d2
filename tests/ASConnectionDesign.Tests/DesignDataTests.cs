/*
 * Checks AS4100 equation helpers, reference logging, truss branch reading and splice weld length,
 * each against a value worked by hand in N and mm. The logging test turns ReferencesStorage on and
 * clears it before the call and again after. It turns logging off in a finally block, so the
 * shared log holds only this test's equation and later tests see logging disabled.
 */
using ASConnectionDesign.AS4100_1998.Equations;
using ASConnectionDesign.Loads;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using ConnectionDesignFramework.Design;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Loads;
using Xunit;

namespace ASConnectionDesign.Tests
{
    public class DesignDataTests
    {
        public DesignDataTests()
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

        [Fact]
        public void YieldStressCapIsFourHundredSixtyMegapascals()
        {
            // DG25 Table 3.1: 460 N/mm2 in the N, mm system; with factor 0.9, 414.
            Assert.Equal(460, EqYieldStressMax.Calc(), 9);
            Assert.Equal(414, EqYieldStressMax.Calc(0.9), 9);
        }

        [Fact]
        public void PlateElasticModulusIsLoggedWithItsReference()
        {
            ReferencesStorage.Enabled = true;
            try
            {
                ReferencesStorage.Clear();
                // Z = t d^2 / 6 = 10 * 200^2 / 6 = 66666.67 mm3.
                double z = EqPlateElasticModulus.Calc(10, 200);

                IEquation[] equations = ReferencesStorage.DesignLog.Equations;
                Assert.Equal(400000.0 / 6, z, 6);
                // Single fails if the call logged more than one equation, so the reference checked
                // below belongs to this call.
                Assert.Single(equations);
                Assert.Equal("DG3 Sec. 15", equations[0].Reference);
            }
            finally
            {
                ReferencesStorage.Clear();
                ReferencesStorage.Enabled = false;
            }
        }

        [Fact]
        public void TrussBranchesAreReadCounterClockwiseFromTopRight()
        {
            var cursor = new LoadsCursor();
            cursor.Add(1, "ULS 1");
            // Current 0 selects the only row, which Assign fills at index 0 below.
            cursor.Current = 0;
            var loads = new TrussDesignLoadsAS(cursor);
            // Branch 1 to 6 axial forces 1..6 kN; the chord and joint loads stay 0.
            loads.Assign(0, "ULS 1", 0, 0, 0, 0, 0, 0,
                1000, 0, 0, 2000, 0, 0, 3000, 0, 0, 4000, 0, 0, 5000, 0, 0, 6000, 0, 0,
                0, 0, DesignLoadType.Design);

            Assert.Equal(1000, loads.BranchAxial(BranchOrientation.TopRight));
            // Branch 3 is TopLeft and branch 4 is BottomLeft, so the reading runs
            // counterclockwise. Branches 2 and 5 are not checked.
            Assert.Equal(3000, loads.BranchAxial(BranchOrientation.TopLeft));
            Assert.Equal(4000, loads.BranchAxial(BranchOrientation.BottomLeft));
            Assert.Equal(6000, loads.BranchAxial(BranchOrientation.BottomRight));
        }

        [Fact]
        public void AllRoundSplicePlateWeldAddsTheTransverseRun()
        {
            // Two longitudinal runs of 150 plus the 200 plate width when welded all round, else 300.
            Assert.Equal(500, new AS4100_1998.Design.FlangePlateColumnSplice.FilletWeldsInfo(null, FilletArrangeType.Full, 150, 200).TotalWeldLength, 9);
            Assert.Equal(300, new AS4100_1998.Design.FlangePlateColumnSplice.FilletWeldsInfo(null, FilletArrangeType.Lateral, 150, 200).TotalWeldLength, 9);
        }
    }
}
