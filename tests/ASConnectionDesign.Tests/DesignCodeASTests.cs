using System;
using ASConnectionDesign.AS4100_1998.DesignCode;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements;
using Xunit;

namespace ASConnectionDesign.Tests
{
    public class DesignCodeASTests
    {
        private readonly DesignCodeAS m_code;

        public DesignCodeASTests()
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
            m_code = new DesignCodeAS(new DesignParametersAS());
        }

        [Fact]
        public void BoltNominalTensileStressFollowsTheGradeTable()
        {
            // 0.75 f_uf: 8.8 row 830 MPa gives 622.5; 10.9 row 1000 MPa gives 750; 4.8 with 4.6 at
            // 400 MPa gives 300; a grade the table lacks takes 830 MPa.
            Assert.Equal(622.5, m_code.GetBoltFt(BoltGrade.GRADE_HIGH_STRENGTH), 9);
            Assert.Equal(750, m_code.GetBoltFt(BoltGrade.G10_9), 9);
            Assert.Equal(622.5, m_code.GetBoltFt(BoltGrade.GRADE8_8), 9);
            Assert.Equal(300, m_code.GetBoltFt(BoltGrade.GRADE4_8), 9);
            Assert.Equal(622.5, m_code.GetBoltFt(BoltGrade.A325), 9);
        }

        [Fact]
        public void BasePlateCantileverA4DependsOnTheColumnShape()
        {
            // PFC: 0.33*sqrt(2*300*150) = 99; I-type: 0.25*sqrt(400*100) = 50; an angle column throws.
            Assert.Equal(99, m_code.GetCantilevera_4(300, 150, SectionShapes.C), 9);
            Assert.Equal(50, m_code.GetCantilevera_4(400, 100, SectionShapes.H_Shape), 9);
            Assert.Throws<ArgumentException>(() => m_code.GetCantilevera_4(400, 100, SectionShapes.L));
        }

        [Fact]
        public void ColumnWebDoublerLengthsPastTheFlanges()
        {
            // Bolted end plate: 2.5*k_c = 50 at the tension flange, t_i + 5*k_c = 112 at the
            // compression flange; otherwise k_c = 20 and 5*k_c = 100.
            Assert.Equal(50, m_code.ColumnWebDoublerTensionFlangeMinimumLength(true, 20), 9);
            Assert.Equal(20, m_code.ColumnWebDoublerTensionFlangeMinimumLength(false, 20), 9);
            Assert.Equal(112, m_code.ColumnWebDoublerCompressionFlangeMinimumLength(true, 12, 20), 9);
            Assert.Equal(100, m_code.ColumnWebDoublerCompressionFlangeMinimumLength(false, 12, 20), 9);
        }

        [Fact]
        public void BearingPadCapacitiesAndWeldLength()
        {
            // Bearing: 0.9*(1.25*250*20*100) = 562500. Pad: 0.9*min(250*100*20, 0.5*250*30*100)
            // = 337500; with d = 50 the first term governs: 0.9*500000 = 450000.
            Assert.Equal(562500, m_code.BearingPadBearingCapacity(250, 20, 100), 6);
            Assert.Equal(337500, m_code.BearingPadCompressionAndShearCapacity(250, 100, 20, 30), 6);
            Assert.Equal(450000, m_code.BearingPadCompressionAndShearCapacity(250, 100, 20, 50), 6);
            // Pad weld: 2*200 + 150 = 550 across the bottom, else 2*200 = 400.
            Assert.Equal(550, m_code.BearingPadWeldLength(true, 200, 150), 9);
            Assert.Equal(400, m_code.BearingPadWeldLength(false, 200, 150), 9);
        }

        [Fact]
        public void NonCompactCHSModulusLiesBetweenElasticAndCompactModuli()
        {
            // d/t = 60 at fy 250 is non-compact (limits 50 and 120): Z + (120 - 60)/(120 - 50) *
            // (min(S, 1.5 Z) - Z) = 100000 + 60/70 * 30000.
            Assert.Equal(100000 + 60.0 / 70 * 30000, m_code.EffectiveSectionModulusCHS(600, 10, 250, 130000, 100000), 6);
        }

        [Fact]
        public void ShortConnectionOuterAreaShearLagFactorIsHalfTheRatio()
        {
            // d = 50 keeps kti = 1; sd = 100, tp = 10: Ls = 100 gives kto = 0.5 * 100/100 (the kti
            // bands at twice the ratio), Ls = 120 the 0.62 band: (500 + 2*0.5*1000) / (500 + 2*0.62*1000).
            Assert.Equal(1500.0 / 1740, m_code.AxialTensionShearLagCapacity(400, 10, 100, 100, 50, 1)
                / m_code.AxialTensionShearLagCapacity(400, 10, 120, 100, 50, 1), 9);
        }

        [Fact]
        public void TwoIdenticalPlatesBuckleAtTwiceTheCapacityOfOne()
        {
            // The radius of gyration of two plates side by side is that of one, t/sqrt(12).
            Assert.Equal(2 * m_code.DesignPlateCompressiveStrength(100, 12, 250, 500, 1, 1, 1, false),
                m_code.DesignPlateCompressiveStrength(100, 12, 250, 500, 1, 1, 2, false), 6);
        }

        [Fact]
        public void MetricBarAreaIsThatOfItsOwnSize()
        {
            // pi/4 d^2 rounded: 10 mm 78.5, 20 mm 314, 36 mm 1020 mm2.
            Assert.Equal(78.5, m_code.ReinforcementAs(ReinforcementBarSize.No_10mm), 6);
            Assert.Equal(314, m_code.ReinforcementAs(ReinforcementBarSize.No_20mm), 6);
            Assert.Equal(1020, m_code.ReinforcementAs(ReinforcementBarSize.No_36mm), 6);
        }

        [Fact]
        public void BasePlateBarSizesHaveAnAreaAndADiameter()
        {
            // The base plate offers M10 to M36 bars, M16 by default.
            Assert.Equal(201, m_code.ReinforcementAs(ReinforcementBarSize.M16), 6);
            Assert.Equal(16, m_code.ReinforcemenDiameter(ReinforcementBarSize.M16), 6);
        }

        [Fact]
        public void SlipFactorIsLowerForLongSlotsThanForShortSlots()
        {
            // AS 4100 9.3.3.2: k_h = 0.85 for short slotted holes, 0.70 for long slotted holes.
            Assert.Equal(0.85, m_code.ShearSlipFrictionKh(HoleTypes.ShortSlot, true), 9);
            Assert.Equal(0.7, m_code.ShearSlipFrictionKh(HoleTypes.LongSlot, true), 9);
        }

        [Fact]
        public void RoundBranchWeldStressTakesTheInPlaneBendingFactor()
        {
            // With N = 0 the stress is proportional to K_b: at 30 degrees (3 + 2)/2 = 2.5 in plane,
            // (1 + 6)/4 = 1.75 out of plane.
            Assert.Equal(2.5 / 1.75, m_code.RoundSectionNominalAxialBendingWeldStress(200, 8, 4800, 200000, 30, 5.6, 0, 1e7, 8, true)
                / m_code.RoundSectionNominalAxialBendingWeldStress(200, 8, 4800, 200000, 30, 5.6, 0, 1e7, 8, false), 9);
        }
    }
}
