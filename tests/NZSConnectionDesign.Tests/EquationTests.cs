using System;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using NZSConnectionDesign.NZS3404_1997.Design;
using NZSConnectionDesign.NZS3404_1997.DesignCode;
using NZSConnectionDesign.NZS3404_1997.Equations;
using Xunit;

namespace NZSConnectionDesign.Tests
{
    public class EquationTests
    {
        public EquationTests()
        {
            // The host sets the global units before any design: N and mm for NZS 3404.
            GlobalUnitSystem.Set(new UnitSystemSpec
            {
                Angle = AngleUnit.Degree,
                Force = ForceUnit.Newton,
                Length = LengthUnit.Millimeter,
                Mass = MassUnit.Kilogram,
                TemperatureAbsolute = TemperatureAbsoluteUnit.Celsius,
                TemperatureChange = TemperatureChangeUnit.Celsius,
                Time = TimeUnit.Second,
            }, "NZSConnectionDesign.Tests");
        }

        [Fact]
        public void BoltTensionCapacity()
        {
            // phi*F_nt*A_b = 0.75*620*245 = 113925 N; times factor 2 gives 227850.
            Assert.Equal(113925, EqBoltAvailableTensileStrength.Calc(0.75, 620, 245), 6);
            Assert.Equal(227850, EqBoltAvailableTensileStrength.Calc(2.0, 0.75, 620, 245), 6);
        }

        [Fact]
        public void ColumnWebCripplingTakesTheSteelModulusOf200GPa()
        {
            // phi*0.8*t_wc^2*(1 + 3*(b_sc/d_c)*(t_wc/t_fc)^1.5)*sqrt(E*f_ycw*t_fc/t_wc) with E = 200000 MPa:
            // 0.8*100*(1 + 3*0.25*0.5^1.5)*sqrt(200000*300*20/10) = 80*1.265165*10954.45 = 1108735 N.
            Assert.Equal(1108735, EqUnstiffenedColumnWebCripplingAtBeamCompressionFlangeArrangeI.Calc(1.0, 10, 100, 400, 20, 300), 0);
            // Near the column end the factor is 0.4: half of it.
            Assert.Equal(554368, EqUnstiffenedColumnWebCripplingAtBeamCompressionFlangeArrangeII.Calc(1.0, 10, 100, 400, 20, 300), 0);
        }

        [Fact]
        public void AnchorInteractionAppliesOnlyWhenBothActionsExceedAFifth()
        {
            // N = 30 > 0.2*100 and V = 25 > 0.2*100: interaction 30/100 + 25/100 = 0.55.
            Assert.True(EqAnchorTensionShearInteraction.Condition(30, 100, 25, 100));
            Assert.Equal(0.55, EqAnchorTensionShearInteraction.CalcTrue(30, 100, 25, 100), 9);
            // V = 20 is not above 0.2*100, so the check does not apply.
            Assert.False(EqAnchorTensionShearInteraction.Condition(30, 100, 20, 100));
            Assert.Equal(0.0, EqAnchorTensionShearInteraction.CalcFalse(), 9);
        }

        [Fact]
        public void EquationIsWrittenToTheDesignLogWithItsSymbols()
        {
            ReferencesStorage.Enabled = true;
            try
            {
                ReferencesStorage.Clear();
                // s = h_p/d_o = 240/160 = 1.5.
                double result = EqGussetDepthRatioRoundMember.Calc(240, 160);

                IEquation[] equations = ReferencesStorage.DesignLog.Equations;
                Assert.Equal(1.5, result, 9);
                Assert.Single(equations);
                Assert.StartsWith("s = h_p/d_o = ", equations[0].Equation);
            }
            finally
            {
                ReferencesStorage.Clear();
                ReferencesStorage.Enabled = false;
            }
        }

        [Fact]
        public void BlockShearTakesTheSmallerShearTermAndLogsItsReference()
        {
            // 0.5*500*430 = 107500 and 0.6*min(430*1200, 300*1600) = 0.6*480000 = 288000, so
            // 0.75*(107500 + 288000) = 296625 N.
            IEquation[] equations = Logged(() =>
                Assert.Equal(296625, EqBeamBlockShearCapacity.Calc(0.75, 500, 430, 1200, 300, 1600), 6));
            Assert.Equal("ASI DG3 Sec. 10.6", equations[0].Reference);
        }

        [Fact]
        public void KGapEffectiveFaceWidthIsCappedAtTheBranchWidth()
        {
            // 10/(200/10) * (350*10)/(350*8) * 100 = 0.5*1.25*100 = 62.5 mm.
            Assert.Equal(62.5, EqKGapRHSEffectiveFaceWidthBe.Calc(200, 10, 350, 350, 8, 100), 9);
            // 10/(100/10) * 1.25 * 100 = 125 mm, above b_i, so b_i = 100 mm governs.
            Assert.Equal(100, EqKGapRHSEffectiveFaceWidthBe.Calc(100, 10, 350, 350, 8, 100), 9);
        }

        [Fact]
        public void DoubleCopeLimitsAreTwiceAndOneFifthOfTheDepth()
        {
            // d = 300: cope lengths up to 600 and depths up to 60 are within the limits.
            IEquation[] equations = Logged(() =>
                Assert.True(EqDoubleWebCopedBeam_IsBeamCopedAtBothFlanges.Calc(600, 300, 60, 600, 60)));
            Assert.Equal("ASI Handbook 1 Sec. 6.6", equations[0].Reference);
            Assert.False(EqDoubleWebCopedBeam_IsBeamCopedAtBothFlanges.Calc(600, 300, 60, 600, 61));
        }

        [Fact]
        public void HSSWallCripplingLogsTheSymbolNames()
        {
            // 0.9*1.6*6^2*(1 + 6*10/100*(6/6)^1.5)*(200000*350*6/6)^0.5 = 51.84*1.6*sqrt(7e7).
            double expected = 0.9 * 1.6 * 36 * 1.6 * Math.Sqrt(7.0e7);
            IEquation[] equations = Logged(() =>
                Assert.Equal(expected, EqHSSWallLocalCrippling.Calc(0.9, 6, 10, 100, 6, 200000, 350), 6));
            Assert.StartsWith("N_fc = phi*1.6*t~*S~2~*S~*(1 + 6*t_p/b*", equations[0].Equation);
        }

        [Fact]
        public void BasePlateAndWeldLineGeometry()
        {
            // Minimum long dimension d_c + 2*t_wi = 300 + 2*10 = 320 mm.
            Assert.Equal(320, EqBasePlateMinimumLongDim.Calc(300, 10), 9);
            // Weld line about its midpoint: 200^3/12 mm^3 per mm, doubled by the factor 2.
            Assert.Equal(2 * 8.0e6 / 12, EqWGWeldLineIwp.Calc(2, 200), 6);
        }

        [Fact]
        public void TensionSectionCapacityTakesTheLesserOfYieldAndFracture()
        {
            // N_t = min(A_g*f_y, 0.85*k_t*A_n*f_u) = min(1000*300, 0.85*1*800*440) = min(300000, 299200).
            Assert.Equal(299200, EqSectionCapacityInAxialTension.Calc(1000, 300, 1, 800, 440), 6);
            // With A_n = 1000 yield governs: 300000.
            Assert.Equal(300000, EqSectionCapacityInAxialTension.Calc(1000, 300, 1, 1000, 440), 6);
        }

        [Fact]
        public void CompressionImperfectionAndXiFactors()
        {
            // lambda = 90: eta = 0.00326*(90 - 13.5) = 0.24939; xi = ((90/90)^2 + 1 + eta)/(2*(90/90)^2) = 1.124695.
            double eta = EqMemberCompressiveImperfectionFactor.Calc(90);
            Assert.Equal(0.24939, eta, 9);
            Assert.Equal(1.124695, EqMemberCompressiveEpsilonFactor.Calc(90, eta), 9);
            // At or below lambda = 13.5 the imperfection factor is clamped to 0.
            Assert.Equal(0.0, EqMemberCompressiveImperfectionFactor.Calc(10), 9);
        }

        [Fact]
        public void BoltShearTensionInteraction()
        {
            // (V_f*/phiV_f)^2 + (N_tf*/phiN_tf)^2 = (30/60)^2 + (40/80)^2 = 0.5.
            Assert.Equal(0.5, EqSingleBoltShearTensionCombinedInteraction.Calc(30, 60, 40, 80), 9);
        }

        [Fact]
        public void SupportLimitIsTheLesserOfBearingAndTearOut()
        {
            // Bearing 2*0.9*3.2*430*20*10 = 495360; tear-out 2*0.9*35*10*430 = 270900.
            double bearing = EqSupportBearing.Calc(2, 0.9, 430, 20, 10);
            double tearing = EqSupportTearing.Calc(2, 0.9, 35, 10, 430);
            Assert.Equal(495360, bearing, 6);
            Assert.Equal(270900, EqSupDesignStrengthLimit.Calc(bearing, tearing), 6);
        }

        [Fact]
        public void AnchorPryoutWithSeismicReduction()
        {
            // h_ef = 50 mm < 65 mm gives k_cp = 1; V_cp = 1*20000; seismic path 0.75*0.65*20000 = 9750.
            Assert.True(EqAnchorShearPryoutCoefficient.Condition(50));
            Assert.False(EqAnchorShearPryoutCoefficient.Condition(100));
            double vcp = EqAnchorSingleNominalShearConcretePryout.Calc(EqAnchorShearPryoutCoefficient.CalcTrue(), 20000);
            Assert.Equal(9750, EqAnchorSingleShearConcretPryout.CalcTrue(0.65, vcp), 6);
            Assert.Equal(13000, EqAnchorSingleShearConcretPryout.CalcFalse(0.65, vcp), 6);
        }

        [Fact]
        public void ShearBreakoutEdgeEffectFactor()
        {
            // c_a2 = 100 < 1.5*c_a1 = 150: psi_ed,V = 0.7 + 0.3*100/150 = 0.9; otherwise 1.
            Assert.True(EqAnchorShearFactorDueEdgeEffect.Condition(100, 100));
            Assert.Equal(0.9, EqAnchorShearFactorDueEdgeEffect.CalcTrue(100, 100), 9);
            Assert.False(EqAnchorShearFactorDueEdgeEffect.Condition(200, 100));
        }

        [Fact]
        public void EdgeDistanceAllowanceLogsTheSymbolsTheReportNomenclatureLists()
        {
            // 2*(s_p - 0.5*d_h - 1 mm) = 2*(70 - 11 - 1) = 116 mm; without the factor 58 mm.
            INomenclature nomenclature = new NZSConnectionDesign.Design.EquationNomenclature();
            nomenclature.ClearUsed();
            IEquation[] equations = Logged(() => Assert.Equal(116, EqCABolt_ae3.Calc(2, 70, 22), 9));
            Assert.Equal(58, EqCABolt_ae3.Calc(70, 22), 9);
            Assert.Equal("ASI DG5 Sec. 10.2", equations[0].Reference);

            // The equation shows cleat-angle symbols 4, 47 and 21: the nomenclature counts up to the
            // highest of them and lists those three as used; a report's ClearUsed empties it again.
            Assert.Equal(48, NomenclatureCleatAngle.Count());
            Assert.True(NomenclatureCleatAngle.IsUsed(47));
            Assert.True(NomenclatureCleatAngle.IsUsed(21));
            Assert.False(NomenclatureCleatAngle.IsUsed(22));
            nomenclature.ClearUsed();
            Assert.False(NomenclatureCleatAngle.IsUsed(47));
            Assert.Equal(0, NomenclatureCleatAngle.Count());
        }

        [Fact]
        public void CompactISectionIsFullyEffectiveAndTensionTakesTheLesserOfYieldAndRupture()
        {
            // 300 x 150 x 10.7 flanges, 8 web: A = 2*150*10.7 + 278.6*8 = 5438.8 mm2. Outstands (150 - 8)/2
            // and the full-depth web add up to A, so k_f = 1; with (150 + 8)/2 they gave k_f = 1.063.
            var code = new DesignCodeNZS(new DesignParametersNZS());
            var calc = new SectionICapacitiesCalculator(code, new SectionDimensionsInfo(300, 150, 150, 10.7, 10.7, 25, 25, 20, 8, 250),
                new SectionPropertiesInfo(SectionShapes.I, 5438.8, 85e6, 570e3, 570e3, 80e3, 80e3, 630e3, 125e3), true, 300, 5438.8, 0);
            double fy = code.MinimumYieldStressMembers(8, 300);
            Assert.Equal(code.DesignCompressiveStrength(1.0, 5438.8, fy), calc.PhiNs(), 3);
            // Gross yield 0.9*A*f_y is below net rupture 0.9*0.85*A*f_u here, so it governs.
            Assert.Equal(code.TensionYieldingGrossSection(5438.8, fy), calc.PhiNt(), 3);
        }

        [Fact]
        public void BoltGradesTakeTheirOwnTensileStrength()
        {
            var code = new DesignCodeNZS(new DesignParametersNZS());
            // f_uf: 8.8 is 830 MPa like the high-strength row, 4.8 is 400 MPa like 4.6.
            Assert.Equal(830.0 / 400, code.SingleBoltTensionCapacity(20, 2.5, BoltGrade.GRADE8_8) / code.SingleBoltTensionCapacity(20, 2.5, BoltGrade.GRADE4_6), 9);
            Assert.Equal(code.SingleBoltTensionCapacity(20, 2.5, BoltGrade.GRADE4_6), code.SingleBoltTensionCapacity(20, 2.5, BoltGrade.GRADE4_8), 6);
            // Slip resistance is for high-strength bolts only: 8.8, not 4.6.
            Assert.True(code.IsHighStrengthBolt(BoltGrade.Bolt_8_8));
            Assert.False(code.IsHighStrengthBolt(BoltGrade.Bolt_4_6));
        }

        [Fact]
        public void ChsEffectiveAreaAndPlatePairCompression()
        {
            var code = new DesignCodeNZS(new DesignParametersNZS());
            // d/t = 82 at 250 MPa: d_e = d, so the area is the full annulus pi/4*(410^2 - 400^2).
            Assert.Equal(Math.PI / 4 * (410.0 * 410 - 400 * 400), code.SectionEffectiveAreaForCHS(410, 5, 250), 6);
            // Two plates buckle as one (same r = t/sqrt(12)), so they carry twice one plate.
            double one = code.DesignPlateCompressiveStrength(100, 10, 250, 300, 1.0, 1.0, 0.5, 1);
            Assert.Equal(2 * one, code.DesignPlateCompressiveStrength(100, 10, 250, 300, 1.0, 1.0, 0.5, 2), 6);
        }

        [Fact]
        public void LongFilletWeldReductionStartsAt110()
        {
            // k_l = 1.10 - 0.06*l_w (l_w in m) between 1.7 and 8 m: 5 m gives 0.80 of the short weld's capacity.
            var code = new DesignCodeNZS(new DesignParametersNZS());
            Assert.Equal(0.80, code.FilletWeldCapacityPerUnitLength(480, 6, 5000.0) / code.FilletWeldCapacityPerUnitLength(480, 6, 1000.0), 9);
        }

        [Fact]
        public void TwoBoltBasePlateAlphaSquaresTheFlangeWidth()
        {
            // (2*200^2 - 2*200*20 + 4*100^2)/(4*100*80) = 112000/32000 = 3.5.
            Assert.Equal(3.5, EqBasePlateISectionWithTwoBoltsAlpha.Calc(200, 20, 100, 80), 9);
        }

        [Fact]
        public void OverlapShearCapacityTakesTheStressOnTheOverlappedBraceWidth()
        {
            // 0.9*pi/4*(0.58*450*(0.2*200 + 60)*5 + 0.58*450*260*5) = 332082.05 N.
            Assert.Equal(332082.05, EqKovRHS_CHSShearCapacityOvl100.Calc(0.9, 450, 80, 100, 60, 5, 90, 450, 100, 1, 60, 5, 90), 2);
        }

        private static IEquation[] Logged(Action Run)
        {
            ReferencesStorage.Enabled = true;
            try
            {
                ReferencesStorage.Clear();
                Run();
                return ReferencesStorage.DesignLog.Equations;
            }
            finally
            {
                ReferencesStorage.Clear();
                ReferencesStorage.Enabled = false;
            }
        }
    }
}
