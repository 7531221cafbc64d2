/*
 * Checks single CSA equation classes against numbers worked by hand in the comments. Each test
 * calls a static Calc, or the Condition, CalcTrue and CalcFalse methods of a branching equation,
 * and compares the result to a fixed number. The constructor sets the global units to N and mm.
 * Two tests turn ReferencesStorage on so that a Calc call writes its equation into the current
 * design log and marks its symbols as used in a nomenclature. Both turn it off in finally and
 * clear the used flags, so later tests start with nothing marked.
 */
using System.Linq;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using ConnectionDesignFramework.Design;
using CSAConnectionDesign.CSAS16_2014.Equations;
using CSAConnectionDesign.Design;
using Xunit;

namespace CSAConnectionDesign.Tests
{
    public class EquationTests
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so these units are set before every test.
        /// </summary>
        public EquationTests()
        {
            // The log writes values in the global units, so the tests claim one.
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

        [Fact]
        public void BoltTensionResistanceIsPhiTimesAreaTimesUltimateStrength()
        {
            // By hand: 0.75 * 245 mm2 * 800 MPa = 147,000 N; the factored form doubles it.
            Assert.Equal(147000.0, EqSingleBoltTensionCapacity.Calc(0.75, 245.0, 800.0), 6);
            // The four-argument overload takes a leading factor that multiplies the result, so 2.0
            // gives 2 * 147,000 = 294,000 N.
            Assert.Equal(294000.0, EqSingleBoltTensionCapacity.Calc(2.0, 0.75, 245.0, 800.0), 6);
        }

        [Fact]
        public void PryingDistanceTakesTheSmallerOfBothLimits()
        {
            // By hand: Min(40 + 20/2, 1.25*30 + 20/2) = Min(50, 47.5) = 47.5; with a = 30: Min(40, 47.5) = 40.
            Assert.Equal(47.5, EqAPrimaPrying.Calc(40.0, 20.0, 30.0), 9);
            // Only the first argument changes, so only the first limit moves.
            Assert.Equal(40.0, EqAPrimaPrying.Calc(30.0, 20.0, 30.0), 9);
            // The factor scales the whole Min: 2 * 47.5 = 95.
            Assert.Equal(95.0, EqAPrimaPrying.Calc(2.0, 40.0, 20.0, 30.0), 9);
        }

        [Fact]
        public void AnchorEdgeFactorGrowsWithEdgeDistance()
        {
            // By hand: 0.7 + 0.3 * 150 / (1.5 * 200) = 0.85.
            Assert.Equal(0.85, EqAnchorTenFacDueEdgeProx.Calc(150.0, 200.0), 9);
        }

        [Fact]
        public void ElasticCriticalWebBucklingStressUsesTheCoefficient180000MPa()
        {
            // By hand: 180000 MPa * 5.34 / 60^2 = 267 MPa.
            Assert.Equal(267.0, EqElasticCriticalPlateBucklingStress.Calc(5.34, 600.0, 10.0), 6);
        }

        [Fact]
        public void CorrectedEffectiveDepthBranchesOnThreeEdges()
        {
            // By hand: close to three edges h'ef = c_amax / 1.5 = 300 / 1.5 = 200; otherwise h_ef itself.
            Assert.True(EqAnchorSingleCorrectedEffectiveDepth.Condition(true));
            Assert.Equal(200.0, EqAnchorSingleCorrectedEffectiveDepth.CalcTrue(300.0), 9);
            Assert.Equal(250.0, EqAnchorSingleCorrectedEffectiveDepth.CalcFalse(250.0), 9);
        }

        [Fact]
        public void LoggedEquationMarksItsSymbolsForTheNomenclature()
        {
            // The used flags are static, so they are cleared first to keep marks from earlier
            // tests out of the IsUsed checks.
            NomenclatureEPSpliceCSA.ClearUsed();
            ReferencesStorage.Enabled = true;
            try
            {
                // Clear empties the storage, so Last() below finds the entry that this Calc wrote.
                ReferencesStorage.Clear();
                EqSingleBoltTensionCapacity.Calc(0.75, 245.0, 800.0);
                // Equations holds the logged entries in order, so Last is the one written by the
                // call above.
                string equation = ReferencesStorage.GetCurrent().DesignLog.Equations.Last().Equation;
                // The substituted part starts with phi as written: 0.75*A_s*f_uf.
                Assert.Contains(" = 0.75*", equation);
                Assert.True(NomenclatureEPSpliceCSA.IsUsed(81));
                Assert.True(NomenclatureEPSpliceCSA.IsUsed(71));
            }
            finally
            {
                // Turning logging off in finally keeps a failed assertion from leaving it on for
                // the next test.
                ReferencesStorage.Enabled = false;
            }
            NomenclatureEPSpliceCSA.ClearUsed();
            // After ClearUsed the flag reads false again, which shows the reset worked.
            Assert.False(NomenclatureEPSpliceCSA.IsUsed(81));
        }
    
        [Fact]
        public void GlossaryListsTheSymbolsALoggedEquationUsed()
        {
            // IsUsed and DisplayName are indexed from 0 to Count() - 1 below, over the combined
            // list.
            var glossary = new EquationNomenclature();
            // Clearing first means that only symbols marked by the Calc below count as used.
            glossary.ClearUsed();
            ReferencesStorage.Enabled = true;
            try
            {
                ReferencesStorage.Clear();
                EqAnchorTenFacDueEdgeProx.Calc(150.0, 200.0);
            }
            finally
            {
                ReferencesStorage.Enabled = false;
            }
            // The anchor symbols sit behind the AISC and bolt lists in the combined glossary.
            var used = Enumerable.Range(0, glossary.Count()).Where(glossary.IsUsed).Select(glossary.DisplayName).ToList();
            // The symbols are found by display name, so the test needs no index into the combined
            // list.
            Assert.Contains("c_a_min", used);
            Assert.Contains("h_ef", used);
            glossary.ClearUsed();
            // DoesNotContain(true, ...) asserts that no index is still flagged after ClearUsed.
            Assert.DoesNotContain(true, Enumerable.Range(0, glossary.Count()).Select(glossary.IsUsed));
        }
    }
}
