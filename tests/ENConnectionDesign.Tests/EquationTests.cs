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
        public void EquationsNamingSymbolsByEnumMemberOrProperty_LogThoseSymbols()
        {
            BaseUnitSystem.Set("ENConnectionDesign.Tests", UnitSystems.SI);
            ReferencesStorage.Enabled = true;
            try
            {
                Nomenclature.ClearUsed();
                NomenclatureBasePlate.ClearUsed();
                // EN 1993-1-1 (6.7), N_u,Rd = 0.9 A_net f_u / gamma_M2; by hand 0.9 * 1000 * 430 / 1.25 = 309600 N.
                Assert.Equal(309600.0, EqDesignUltimateNetSectionTensionResistance.Calc(1000, 430, 1.25), 6);
                Assert.True(Nomenclature.IsUsed((int)EN_DESIGN_REFERENCE.PROPERTY_A_NET));
                Assert.Equal("A_net", Nomenclature.DisplayName((int)EN_DESIGN_REFERENCE.PROPERTY_A_NET));
                // SCI P358 fin plate weld, S275: 0.5 t_p / 0.7; by hand 0.5 * 10 / 0.7 = 7.142857 mm.
                Assert.Equal(7.142857, EqMinimumWeldSizeForFinPlateS275.Calc(10), 6);
                Assert.True(Nomenclature.IsUsed((int)EN_DESIGN_REFERENCE.PROPERTY_TP));
                // Design Guide 1 X = 4 h_c b / (h_c + b)^2 * N_Ed / F_C,Rd; by hand 4*300*200/500^2 * 0.5 = 0.48.
                Assert.Equal(0.48, EqCantileverVarX.Calc(1, 300, 200, 1000, 2000), 9);
                Assert.Equal("X", NomenclatureBasePlate.X);
                Assert.True(NomenclatureBasePlate.IsUsed((int)NomenclatureBasePlate.IDs.h_c));
            }
            finally
            {
                ReferencesStorage.Enabled = false;
            }
        }

        [Fact]
        public void BasePlateAndAnchorEquations_LogThroughTheFrameworkParameterNames()
        {
            BaseUnitSystem.Set("ENConnectionDesign.Tests", UnitSystems.SI);
            ReferencesStorage.Enabled = true;
            try
            {
                NomenclatureBasePlate.ClearUsed();
                // SCI P398 Table 5.3, corner + individual: 2m_x + 0.625e_x + e + (n - 2)(2m_x + 0.625e_x);
                // by hand m_x = 40, e_x = 50, e = 60, n = 3: 80 + 31.25 + 60 + 111.25 = 282.5 mm.
                Assert.Equal(282.5, EqBasePlateEffectiveLengthForCornerAndIndividualYielding.Calc(40, 50, 60, 3), 9);
                Assert.Equal("l_eff", NomenclatureBasePlate.DisplayName(48));
                // EN 1992-4 (7.46), k_8 = min(1/(1 + 2e_V/(3c_1)), 1); by hand e_V = 30, c_1 = 90: 1/(1 + 60/270) = 0.818182.
                Assert.Equal(0.818182, EqFastenerShearGroupEffectFactor.Calc(30, 90), 6);
                Assert.Equal(1.0, EqFastenerShearGroupEffectFactor.Calc(0, 90), 9);
            }
            finally
            {
                ReferencesStorage.Enabled = false;
            }
        }

        [Fact]
        public void TStubYieldLinePatterns_FollowTheTables()
        {
            // EN 1993-1-8 Tables 6.4-6.6 by hand, m = 40, e = 60, e_1 = 50, m_x = 30, w = 100, p = 90, alpha = 6.
            Assert.Equal(235.0, EN1993_1_8_2005.Equations.EqSideYielding.Calc(40, 60), 9);
            Assert.Equal(2 * Math.PI * 40, EN1993_1_8_2005.Equations.EqCircularYieldingX.Calc(40), 9);
            Assert.Equal(Math.PI * 30 + 100, EN1993_1_8_2005.Equations.EqCircularGroupYielding.Calc(30, 100), 9);
            Assert.Equal(Math.PI * 40 + 100, EN1993_1_8_2005.Equations.EqCircularIndividualEndYieldingX.Calc(40, 50), 9);
            Assert.Equal(190.0, EN1993_1_8_2005.Equations.EqCircularCloseToFreeEdge.Calc(50, 90), 9);
            Assert.Equal(180.0, EN1993_1_8_2005.Equations.EqCircularInnerPatterns.Calc(90), 9);
            // Next to a stiffener: alpha m = 240; end row e_1 + alpha m - (2m + 0.625e) = 50 + 240 - 117.5 = 172.5.
            Assert.Equal(240.0, EN1993_1_8_2005.Equations.EqSideYieldingNearStiffener.Calc(6, 40), 9);
            Assert.Equal(172.5, EN1993_1_8_2005.Equations.EqStiffenedCornerYielding.Calc(50, 6, 40, 60), 9);
            // Between two stiffeners: 6*40 + 5.5*40 - (160 + 75) = 225.
            Assert.Equal(225.0, SCI_P398.Equations.EqSideYieldingBetweenStiffeners.Calc(6, 40, 5.5, 60), 9);
        }

        [Fact]
        public void AnchorConcreteConeAndFoundationBearing_ChainAsTheCodeDoes()
        {
            // EN 1992-4 (7.1)-(7.3), h_ef = 100 mm, f_ck = 25 N/mm2, k = 8.9, gamma_Mc = 1.5, by hand:
            // N0_Rk,c = 8.9 * 5 * 1000 = 44500 N; A0_c,N = 300^2 = 90000 mm2; psi_ec,N = 1/(1 + 2*50/300) = 0.75;
            // N_Rk,c = 44500 * 45000/90000 * 0.75 = 16687.5 N; N_Rd,c = 16687.5/1.5 = 11125 N.
            double n0 = EqFastenerTensionSingleConcreteConeCharacteristicResistance.Calc(8.9, 25, 100);
            Assert.Equal(44500.0, n0, 6);
            double a0 = EqFastenerTensionConcreteConeReferenceProjectedArea.Calc(100);
            Assert.Equal(90000.0, a0, 6);
            double psiEc = EqFastenerTensionLoadEccentricityFactor.Calc(50, EqFastenerReferenceSpacing.Calc(100));
            Assert.Equal(0.75, psiEc, 9);
            Assert.Equal(1.0, EqFastenerTensionLoadEccentricityFactor.Calc(-50, 300), 9);
            double nRk = EqFastenerTensionConcreteConeCharacteristicResistance.Calc(n0, 45000, a0, 1, 1, psiEc, 1);
            Assert.Equal(11125.0, EqFastenerTensionConcreteConeDesignResistance.Calc(nRk, 1.5), 6);
            // EN 1993-1-8 (6.6) with EN 1992-1-1 6.7: f_cd = 0.85*30/1.5 = 17; a 2000 x 2000 spread under a 300 x 400 plate is
            // limited to 3 x 300 = 900 by 3 x 400 = 1200; alpha = (1080000/120000)^0.5 = 3; f_jd = 2/3 * 3 * 17 = 34 N/mm2.
            double fcd = EqBaseConcreteCompressiveStrength.Calc(0.85, 30, 1.5);
            Assert.Equal(17.0, fcd, 9);
            double ac1 = EqBaseBearingDistributionArea.Calc(EqBaseBearingDistributionAreaWidth.Calc(2000, 300), EqBaseBearingDistributionAreaHeigth.Calc(2000, 400));
            Assert.Equal(1080000.0, ac1, 6);
            double alpha = EqBaseBearingAlpha.Calc(ac1 / EqBaseBearingLoadedArea.Calc(400, 300));
            Assert.Equal(3.0, alpha, 9);
            Assert.Equal(34.0, EqBaseBearingDesignStrength.Calc(EqBaseBearingBeta.Calc(), alpha, fcd), 9);
        }

        [Fact]
        public void ColumnWebShearReductionFactor_FollowsTable63Branches()
        {
            // EN 1993-1-8 Table 6.3 by hand, omega_1 = 0.8, omega_2 = 0.6.
            Assert.Equal(1.0, EN1993_1_8_2005.Equations.EqReductionFactorCase1.Calc(), 9);
            Assert.Equal(0.9, EN1993_1_8_2005.Equations.EqReductionFactorCase2.Calc(0.8, 0.75), 9);
            Assert.Equal(0.7, EN1993_1_8_2005.Equations.EqReductionFactorCase4.Calc(0.8, 1.5, 0.6), 9);
            // Transformation parameter (5.4): |1 - 50/100| = 0.5; opposite equal moments are capped at 2.
            Assert.Equal(0.5, EN1993_1_8_2005.Equations.EqTransformationParameter1.Calc(50, 100), 9);
            Assert.Equal(2.0, EN1993_1_8_2005.Equations.EqTransformationParameter1.Calc(-150, 100), 9);
            // Plate buckling (6.13b): (1.0 - 0.2)/1.0^2 = 0.8.
            Assert.Equal(0.8, EN1993_1_8_2005.Equations.EqReductionFactorPlateBuckling2.Calc(1.0), 9);
        }

        [Fact]
        public void EquationsLoggingValuesOneByOne_WriteTheirEntryAndSymbols()
        {
            BaseUnitSystem.Set("ENConnectionDesign.Tests", UnitSystems.SI);
            ReferencesStorage.Enabled = true;
            try
            {
                Nomenclature.ClearUsed();
                // SCI P358 notched beam, M = V_Ed (g_h + l_n); by hand 100000 N * (10 + 40) mm = 5e6 Nmm; factored twice = 1e7.
                Assert.Equal(5e6, EqMomentDueShearAtNotch.Calc(100000, 10, 40), 6);
                Assert.Equal(1e7, EqMomentDueShearAtNotch.Calc(2, 100000, 10, 40), 6);
                Assert.True(Nomenclature.IsUsed((int)Symbol.MomentDueShear));
                Assert.True(Nomenclature.IsUsed((int)Symbol.HalfNetSeatLength));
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

        [Fact]
        public void BoltBearing_ScalesWithTheConnectorNumber()
        {
            // EN 1993-1-8 Table 3.4, F_b,Rd = k1 alpha_b f_u d t / gamma_M2; by hand 2.5 * 1 * 400 * 20 * 10 / 1.25 = 160000 N, two connectors 320000 N.
            Assert.Equal(320000.0, EqDesignBoltBearingResistance.Calc(2, 2.5, 1.0, 400, 20, 10, 1.25), 6);
        }

        [Fact]
        public void LongFinPlate_BucklingGovernsOnlyBeyondTheSlendernessLimit()
        {
            // SCI P358: long when z_p > t_p / 0.15; 100 > 66.7 but 60 is not.
            Assert.True(EqDesignFinPlateLTBResistance.Condition(100, 10));
            Assert.False(EqDesignFinPlateLTBResistance.Condition(60, 10));
            // By hand min(6e6 / (100 * 0.6), 12e6 / 100) = min(100000, 120000) = 100000 N; short plate 12e6 / 100 = 120000 N.
            Assert.Equal(100000.0, EqDesignFinPlateLTBResistance.CalcTrue(6e6, 100, 0.6, 12e6), 6);
            Assert.Equal(120000.0, EqDesignFinPlateLTBResistance.CalcFalse(12e6, 100), 6);
        }

        [Fact]
        public void BeamWebBlockMoment_ReducedOnlyUnderHighShear()
        {
            // SCI P358, M_c,BC,Rd = f_y t_w / (6 gamma_M0) ((n1 - 1) p1)^2; by hand 275 * 10 / 6 * 210^2 = 20212500 Nmm.
            Assert.False(EqFinPBeamWebShearAndBendingInteractionMoment.Condition(50, 100));
            Assert.Equal(20212500.0, EqFinPBeamWebShearAndBendingInteractionMoment.CalcFalse(275, 10, 1.0, 4, 70), 3);
            // V = 0.75 V_pl: factor 1 - (1.5 - 1)^2 = 0.75, by hand 15159375 Nmm.
            Assert.True(EqFinPBeamWebShearAndBendingInteractionMoment.Condition(75, 100));
            Assert.Equal(15159375.0, EqFinPBeamWebShearAndBendingInteractionMoment.CalcTrue(275, 10, 1.0, 4, 70, 75, 100), 3);
        }

        [Fact]
        public void CircularColumnBearingArea_AnnulusUntilTheInsideCloses()
        {
            // c = 50 < (200 - 20) / 2 = 90: annulus pi (d - t)(t + 2c) = pi * 190 * 110 = 65659.29 mm2.
            Assert.False(EqBasePlateEffectiveAreaForCircularSection.Condition(50, 200, 10));
            Assert.Equal(65659.29, EqBasePlateEffectiveAreaForCircularSection.CalcFalse(200, 10, 50), 2);
            // c = 90 closes it: full circle pi / 4 (d + 2c)^2 = pi / 4 * 380^2 = 113411.49 mm2.
            Assert.True(EqBasePlateEffectiveAreaForCircularSection.Condition(90, 200, 10));
            Assert.Equal(113411.49, EqBasePlateEffectiveAreaForCircularSection.CalcTrue(200, 90), 2);
        }

        [Fact]
        public void ActiveLog_WrittenEquationsFormatTheirValues()
        {
            BaseUnitSystem.Set("ENConnectionDesign.Tests", UnitSystems.SI);
            ReferencesStorage.Enabled = true;
            try
            {
                // EN 1993-1-8 (4.1): sqrt(100^2 + 3 (0^2 + 100^2)) = 200 MPa; the log format must not throw.
                Assert.Equal(200.0, EqStressesOnTheThroatSectionOfAFilletWeld.Calc(100, 0, 100), 9);
                // UFM with the moment to the column: beta = (alpha + e_c) / tan - e_b; by hand (150 + 100) / 1 - 200 = 50 mm.
                Assert.Equal(50.0, EqUFMFactorBetaRigidColumn.Calc(150, 100, 1.0, 200), 9);
            }
            finally
            {
                ReferencesStorage.Enabled = false;
            }
        }

        [Fact]
        public void HollowMemberUtilizationLimits_FallWithSlendernessAndAngle()
        {
            // (0.05 d/t + 0.77)^-1.2 sqrt(235 / f_y); by hand d/t = 20, S235: 1.77^-1.2 = exp(-1.2 * 0.570980) = 0.504002.
            Assert.Equal(0.504002, EqStressReductionFactorCHSUns.Calc(200, 10, 235 * Bentley.Structural.Units.GlobalUnitSystem.Stress.MPa), 6);
            // 1 - sqrt(2) cos(theta / 2) (1 - kappa_90); at 90 degrees the limit is kappa_90 itself: 0.5.
            Assert.Equal(0.5, EqStressReductionFactorRHSUns.Calc(Math.PI / 2, 0.5), 9);
        }
    }
}
