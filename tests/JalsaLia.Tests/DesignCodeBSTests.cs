using System;
using ConnectionDesignFramework.Database;
using General.Core;
using JalsaLia.BS5950_00.Design;
using JalsaLia.BS5950_00.DesignCode;
using Xunit;

namespace JalsaLia.Tests
{
    /// <summary>
    /// Checks through TDesignCodeBS, the BS 5950 design code class the designers call.
    /// </summary>
    public class DesignCodeBSTests
    {
        private readonly TDesignCodeBS m_code = new TDesignCodeBS();

        [Fact]
        public void BoltRowEffectiveLengthTakesGoverningYieldLinePattern()
        {
            // m = 40, e = 50: (i) 2*pi*40 = 251.33, (ii) 4*40 + 1.25*50 = 222.5, (iii) 6*40 = 240.
            Assert.Equal(240.0, m_code.GetLeffBoltRowAloneCaseII(50, 40, 6), 9);
            // Next to a free end, (v) = 2*40 + 0.625*50 + 30 = 141.25 governs.
            Assert.Equal(141.25, m_code.GetLeffBoltRowAloneCaseVI(50, 30, 40), 9);
            // Plate extension, bp = 200: (vii) 100 is less than (viii) 135, (ix) 135, (x) 170, (xi) 188.5.
            Assert.Equal(100.0, m_code.GetLeffBoltRowAloneCaseVIII(200, 50, 40, 100, 30), 9);
            // Groups: 222.5/2 + 222.5/2 + 180 = 402.5; next to a free edge Min(30, 111.25) + 111.25 + 180.
            Assert.Equal(402.5, m_code.GetLeffBoltRowsCombinationCaseI(50, 40, 180), 9);
            Assert.Equal(321.25, m_code.GetLeffBoltRowsCombinationCaseIV(50, 30, 40, 180), 9);
        }

        [Fact]
        public void DoubleNotchMomentCapacityIsReducedOnlyForHighShear()
        {
            // h = 40 + 2*70 + 40 = 220, Z = 10*220^2/6 = 80666.67; low shear p_y*Z.
            Assert.Equal(275 * 80666.666666667, m_code.BeamShearAndBendingInteractionAtTheNotchDoubleNotch(50, 100, 275, 10, 40, 70, 40, 3), 3);
            // F_v/P_v = 0.8 > 0.75: 1.5*275*Z*sqrt(1 - 0.64) = 19 965 000.
            Assert.Equal(19965000.0, m_code.BeamShearAndBendingInteractionAtTheNotchDoubleNotch(80, 100, 275, 10, 40, 70, 40, 3), 3);
        }

        [Fact]
        public void ColumnWebTyingFactorsUseFlatWebDepth()
        {
            // eta_1 = ((3 - 1)*70 - 3*22/2)/200 = 0.535, beta_1 = 90/200, gamma_1 = 22/200.
            Assert.Equal(0.535, m_code.GetColumnWebFactorEta1(3, 70, 22, 200), 12);
            Assert.Equal(0.45, m_code.GetColumnWebFactorBeta1(90, 200), 12);
            Assert.Equal(0.11, m_code.GetColumnWebFactorGamma1(22, 200), 12);
            // RHS wall of width 200 and thickness 10: 107/(200 - 30).
            Assert.Equal(107.0 / 170.0, m_code.GetRHSFactorEta1(3, 70, 22, 200, 10), 12);
        }

        [Fact]
        public void ColumnSpliceFlangeForcesSplitAxialForceByBearingType()
        {
            // Non-bearing: F_c*A_f/A +- M/D = 300 000 +- 333 333.33.
            Assert.Equal(633333.333333, m_code.GetTopFlangeForce(true, 100e6, 1e6, 300, 15, 3000, 10000), 4);
            Assert.Equal(-33333.333333, m_code.GetBottomFlangeForce(true, 100e6, 1e6, 300, 15, 3000, 10000), 4);
            // Bearing: F_c/2 +- M/(D - T_f) = 500 000 +- 350 877.19.
            Assert.Equal(850877.192982, m_code.GetTopFlangeForce(false, 100e6, 1e6, 300, 15, 3000, 10000), 4);
            Assert.Equal(149122.807018, m_code.GetBottomFlangeForce(false, 100e6, 1e6, 300, 15, 3000, 10000), 4);
        }

        [Fact]
        public void FinPlateBeamWebBlockShearCapacities()
        {
            // B-C: A_v = 2*70*8 = 1120 -> 184 800; A_v,net = 2*(70 - 22)*8 = 768 -> 0.7*275*1.2*768 = 177 408.
            Assert.Equal(177408.0, m_code.BeamWebShearCapacityAtBC(275, 70, 8, 1.2, 22, 3), 6);
            // A-B, one line: 0.6*275*40*8 = 52 800 < 0.7*275*1.2*29*8; two lines (g = 60): net governs,
            // 0.7*275*1.2*(100 - 33)*8 = 123 816.
            Assert.Equal(52800.0, m_code.BeamWebShearCapacityAtAB(275, 40, 8, 1.2, 22, 60, true), 6);
            Assert.Equal(123816.0, m_code.BeamWebShearCapacityAtAB(275, 40, 8, 1.2, 22, 60, false), 6);
            // Low shear on B-C: 275*8*140^2/6; the block adds P_v,AB*(n - 1)*p.
            double mc = m_code.BeamWebShearAndBendingInteractionMoment(275, 8, 70, 10000, 177408, 50000, 3);
            Assert.Equal(275 * 8 * 19600 / 6.0, mc, 4);
            Assert.Equal(mc + 52800 * 140, m_code.BeamWebShearAndBendingInteraction(mc, 52800, 70, 3), 4);
        }

        [Fact]
        public void PartialPenetrationWeldThroatTakesTheLegOverSin45Degrees()
        {
            BaseUnitSystem.Set("JalsaLia.Tests", UnitSystems.SI);
            double mm = Bentley.Structural.Units.GlobalUnitSystem.Length.mm;
            double mpa = Bentley.Structural.Units.GlobalUnitSystem.Force.N / (mm * mm);
            // S355 welded with E42 electrodes: a = 10/sin 45 deg - 3 = 11.142 mm over 100 mm.
            double pw = m_code.GetWeldDesignStrength(355 * mpa, 490 * mpa, 500 * mpa);
            Assert.Equal(pw * (10 * Math.Sqrt(2) - 3) * mm * 100 * mm,
                m_code.WeldPartialPenetrationCapacity(355 * mpa, 490 * mpa, 500 * mpa, 10 * mm, 100 * mm), 6);
        }

        [Fact]
        public void CriticalClassificationReportsClassNumber()
        {
            // Flange b/T = 10 lies between 9.2 and 13.8 (semi-compact); the web d/t = 50 is plastic.
            var parameters = new RBeamClassificationParameters(200, 10, 400, 8, 8000, 0, 0.92, 275);
            int classNumber;
            Assert.Equal(SectionClassification.SemiCompact, m_code.BeamSectionCriticalClassification(SectionShapes.Rolled, parameters, out classNumber));
            Assert.Equal(3, classNumber);
        }

        [Fact]
        public void LargeDisplacementCleatAnalysisFindsTieForceAtTheInteractionLimit()
        {
            // IStructE large displacement analysis of a double angle cleat at a 30 mm imposed
            // displacement: the Newton solve must stop where (F_t/P_ov)^2 + M/M_ov - 1 = 0.
            BaseUnitSystem.Set("JalsaLia.Tests", UnitSystems.SI);
            double mm = Bentley.Structural.Units.GlobalUnitSystem.Length.mm;
            double fu = 410;
            var analysis = new TLargeDisplacementsDoubleAngleAnalysis(m_code, 60 * mm, 50 * mm, 134 * mm, 10 * mm, 11 * mm, fu);
            double total = analysis.GetCleatTensionCapacity();
            Assert.True(total > 0);
            double teta, eccentricity;
            m_code.GetCleatTensionGeometryParameters(30 * mm, 60 * mm, 50 * mm, 11 * mm, 10 * mm, out teta, out eccentricity);
            double tie = total / 2;
            double interaction = m_code.CleatTensionCapacityInteraction(m_code.GetCleatTensionCapacityShear(tie, teta),
                m_code.GetCleatTensionCapacityTension(tie, teta), m_code.GetCleatTensionCapacityMoment(tie, eccentricity), 134 * mm, 10 * mm, fu);
            Assert.Equal(0.0, interaction, 4);
            // A leg shorter than the 30 mm displacement has no geometry (asin of more than 1): no
            // convergence, and the capacity is 0.
            Assert.Equal(0.0, new TLargeDisplacementsDoubleAngleAnalysis(m_code, 20 * mm, 50 * mm, 134 * mm, 10 * mm, 11 * mm, fu).GetCleatTensionCapacity());
        }
    }
}
