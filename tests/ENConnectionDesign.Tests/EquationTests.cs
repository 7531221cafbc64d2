using System;
using ConnectionDesignFramework.Design;
using General.Core;
using ENConnectionDesign;
using ENConnectionDesign.EN1993_05.Equations;
using ENConnectionDesign.LanguageStrings;
using Xunit;

namespace ENConnectionDesign.Tests
{
    // One class, so the tests that switch the static equation log on never run beside the others.
    public class EquationTests
    {
        [Fact]
        public void EffectiveWidthOfUnstiffenedFlange_RolledAndWeldedColumns()
        {
            // EN 1993-1-8 (6.21), b_eff = t_w + 2s + 7k t_f; by hand, rolled s = r: 10 + 2*15 + 7*1*20 = 180 mm.
            Assert.True(EqUnstiffenedEffectiveWidthBeamFlange.Condition(true));
            Assert.Equal(180.0, EqUnstiffenedEffectiveWidthBeamFlange.CalcTrue(10, 15, 1, 20), 9);
            // Welded s = sqrt(2)*a: 10 + 2*1.41421356*5 + 140 = 164.1421356 mm.
            Assert.False(EqUnstiffenedEffectiveWidthBeamFlange.Condition(false));
            Assert.Equal(164.1421356, EqUnstiffenedEffectiveWidthBeamFlange.CalcFalse(10, 5, 1, 20), 6);
            // The factor scales the whole sum: 2 * 180 = 360 mm.
            Assert.Equal(360.0, EqUnstiffenedEffectiveWidthBeamFlange.CalcTrue(2, 10, 15, 1, 20), 9);
        }

        [Fact]
        public void WebClassLimits_RiseInClassOrder()
        {
            // EN 1993-1-1 Table 5.2, web in bending, S355: eps = sqrt(235/355) = 0.813616;
            // by hand 72 eps = 58.5804, 83 eps = 67.5302, 124 eps = 100.8884.
            double eps = Math.Sqrt(235.0 / 355.0);
            Assert.Equal(58.5804, EqWebClassificationClass1Limit.Calc(eps), 4);
            Assert.Equal(67.5302, EqWebClassificationClass2Limit.Calc(eps), 4);
            Assert.Equal(100.8884, EqWebClassificationClass3Limit.Calc(eps), 4);
        }

        [Fact]
        public void ColumnWebPanel_ShearIncrementAndMinimumResistances()
        {
            // EN 1993-1-8 6.2.6.1(4), V_wp,add = 4 M_pl,fc / d_s; by hand 4*5e6 Nmm / 400 mm = 50000 N.
            Assert.Equal(50000.0, EqWebPanelPlasticShearIncrementDueTransverseStiffeners.Calc(5e6, 400), 6);
            // By hand: 0.025 * 2000 kN = 50 kN; 0.125 * 80 kNm = 10 kNm.
            Assert.Equal(50.0, EqWebMinimumRequiredMajorAxisShearResistance.Calc(2000), 9);
            Assert.Equal(10.0, EqWebMinimumRequiredMinorAxisBoltsMomentResistance.Calc(80), 9);
            // By hand: 1.8 * 10 * 300 * 355 / (sqrt(3) * 1.0) = 1917000 / 1.7320508 = 1106780.5 N.
            Assert.Equal(1106780.5, EqWebCoverPlatesMinimumShearResistance.Calc(10, 300, 355, 1.0), 0);
        }

        [Fact]
        public void ActiveLog_WritesTheEquationAndMarksItsSymbolsUsed()
        {
            // The host sets the unit system before any report is written.
            BaseUnitSystem.Set("ENConnectionDesign.Tests", UnitSystems.SI);
            ReferencesStorage.Enabled = true;
            try
            {
                Nomenclature.ClearUsed();
                // Factored branch, by hand 2 * 4 * 5e6 / 400 = 100000 N; the template must format without throwing.
                Assert.Equal(100000.0, EqWebPanelPlasticShearIncrementDueTransverseStiffeners.Calc(2, 5e6, 400), 6);
                Assert.True(Nomenclature.IsUsed((int)Symbol.V_wp_RS));
                Assert.True(Nomenclature.IsUsed((int)Symbol.d_s));
                Assert.False(Nomenclature.IsUsed((int)Symbol.N_cRd));
                Nomenclature.ClearUsed();
                Assert.False(Nomenclature.IsUsed((int)Symbol.V_wp_RS));
            }
            finally
            {
                ReferencesStorage.Enabled = false;
            }
        }

        [Fact]
        public void NumberedSymbols_LogTheFlangeForceFromMomentWithTheirNames()
        {
            BaseUnitSystem.Set("ENConnectionDesign.Tests", UnitSystems.SI);
            ReferencesStorage.Enabled = true;
            try
            {
                Nomenclature.ClearUsed();
                // SCI P398, F_f,M = (1 - I_y,web / I_y) M_Ed / (h_b - t_f); by hand (1 - 2e7/1e8) * 240e6 / (500 - 20) = 400000 N.
                Assert.Equal(400000.0, EqBeamFlangeForceDueToMoment.Calc(2e7, 1e8, 240e6, 500, 20), 6);
                // The equation names its symbols by number; M_Ed is number 349 and t_f number 447.
                Assert.True(Nomenclature.IsUsed(349));
                Assert.Equal("M_Ed", Nomenclature.DisplayName(349));
                Assert.Equal("t_f", Nomenclature.DisplayName(447));
                Assert.False(Nomenclature.IsUsed((int)Symbol.A));
            }
            finally
            {
                ReferencesStorage.Enabled = false;
            }
        }

        [Fact]
        public void CoverSpliceSlipResistance_LogsWithTheStyleMarkersAndNamedSymbols()
        {
            BaseUnitSystem.Set("ENConnectionDesign.Tests", UnitSystems.SI);
            ReferencesStorage.Enabled = true;
            try
            {
                Nomenclature.ClearUsed();
                // EN 1993-1-8 (3.6a) over the group: beta_p * beta_Lf * n * F_s,Rd; by hand 1.0 * 0.9 * 4 * 50000 = 180000 N.
                Assert.Equal(180000.0, EqBoltGroupDesignSlipResistanceULSInCoverSplice.Calc(1.0, 0.9, 4, 50000), 6);
                Assert.True(Nomenclature.IsUsed((int)Symbol.Cons_GenSymbol_F_sRd));
            }
            finally
            {
                ReferencesStorage.Enabled = false;
            }
        }

        [Fact]
        public void EquationNomenclature_ListsTheFourSourcesInOrder()
        {
            // General symbols come first, then the end plate ones: the first index past the general list is the first BEP symbol.
            var all = new EquationNomenclature();
            Assert.Equal(Nomenclature.Count() + NomenclatureBEP.Count() + NomenclatureBasePlate.Count() + NomenclatureFasteners.Count(), all.Count());
            Assert.Equal(NomenclatureBEP.DisplayName(0), all.DisplayName(Nomenclature.Count()));
            Assert.Equal(Nomenclature.DisplayName(Symbol.A), all.DisplayName((int)Symbol.A));
        }

        [Fact]
        public void ReportStrings_ComeFromTheEmbeddedResource()
        {
            Assert.StartsWith("{0} : Angle End Row: {1} {1}", ENStrings.REPORT_SCR_0000019A);
        }
    }
}
