using System;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Joint;
using CSAConnectionDesign.CSAS16_2014.DesignCode;
using SteelFrameConnectionElements;
using Xunit;

namespace CSAConnectionDesign.Tests
{
    /// <summary>
    /// DesignCodeCSA jobs in N and mm, checked against values worked out by hand.
    /// </summary>
    public class DesignCodeCSATests
    {
        private readonly DesignCodeCSA m_code = new DesignCodeCSA(new DesignParametersCSA());

        public DesignCodeCSATests()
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
        }

        [Fact]
        public void UniformForceMethodSplitsTheBraceForceOverBothInterfaces()
        {
            // 45° brace of 1000 N, e_b = 150, e_c = 100, alphaBar = betaBar = 200: alpha = 225, beta = 175,
            // r = 325*sqrt(2), so each interface pair carries 1000/sqrt(2) and M_b = V_b*(225 - 200).
            m_code.EdgeForces(UFMMomentAppliedToInterface.ToBoth, 1.0, 150.0, 100.0, 200.0, 200.0, 1000.0, 0.0,
                out double Hb, out double Hc, out double Vb, out double Vc, out double Mb, out double Mc);
            Assert.Equal(1000.0 / Math.Sqrt(2.0), Hb + Hc, 6);
            Assert.Equal(1000.0 / Math.Sqrt(2.0), Vb + Vc, 6);
            Assert.Equal(Vb * 25.0, Mb, 6);
            Assert.Throws<ArgumentException>(() => m_code.EdgeForces(UFMMomentAppliedToInterface.ToBasePlate, 1.0, 150.0, 100.0,
                200.0, 200.0, 1000.0, 0.0, out Hb, out Hc, out Vb, out Vc, out Mb, out Mc));
        }

        [Fact]
        public void BraceEffectiveLengthFactorFollowsConfigurationAndShape()
        {
            Assert.Equal(0.6, m_code.EffectiveLengthFactor(CSAGussetConfiguration.Corner, SectionShapes.HSS_RECT));
            Assert.Equal(0.5, m_code.EffectiveLengthFactor(CSAGussetConfiguration.Corner, SectionShapes.L));
            Assert.Equal(1.2, m_code.EffectiveLengthFactor(CSAGussetConfiguration.K, SectionShapes.L));
            Assert.Throws<ArgumentException>(() => m_code.EffectiveLengthFactor(CSAGussetConfiguration.Corner, SectionShapes.I2C));
        }

        [Fact]
        public void BoltTensileStrengthFollowsGradeAndDiameter()
        {
            // A325 drops from 825 to 725 MPa above 1 in; the 200 ksi grade is 1378.95 MPa.
            Assert.Equal(825.0, m_code.BoltMinimumTensileStrength(BoltGrade.A325, 20.0), 6);
            Assert.Equal(725.0, m_code.BoltMinimumTensileStrength(BoltGrade.A325, 30.0), 6);
            Assert.Equal(1378.95, m_code.BoltMinimumTensileStrength(BoltGrade.F3043, 20.0), 2);
            Assert.Equal(830.0, m_code.BoltMinimumTensileStrength(BoltGrade.Grade_600, 20.0), 6);
        }

        [Fact]
        public void BoltHoleSizeFollowsHoleTypeAndSlotDirection()
        {
            // Standard: d + 2 mm; a long slot loaded along it: 2.5 d; across it, sized as standard.
            Assert.Equal(22.0, m_code.BoltHoleDimension(20.0, HoleTypes.Standard, true, SlotDirection.ParallelToForce), 9);
            Assert.Equal(50.0, m_code.BoltHoleDimension(20.0, HoleTypes.LongSlot, true, SlotDirection.ParallelToForce), 9);
            Assert.Equal(22.0, m_code.BoltHoleDimension(20.0, HoleTypes.LongSlot, false, SlotDirection.ParallelToForce), 9);
            Assert.ThrowsAny<Exception>(() => m_code.BoltHoleDimension(20.0, HoleTypes.Kidney, true, SlotDirection.ParallelToForce));
        }

        [Fact]
        public void AnchorReinforcementAreaIsTheTabulatedBarArea()
        {
            Assert.Equal(50.3, m_code.AnchorReinforcementAs(ReinforcementBarSize.No_8mm), 9);
            Assert.Equal(0.11 * 25.4 * 25.4, m_code.AnchorReinforcementAs(ReinforcementBarSize.No_3), 6);
        }

        [Fact]
        public void MitredKneeWallSlendernessLimitDependsOnTheYieldStressOnly()
        {
            // By hand for a round tube of Fy 350 MPa: 23000 / 350 = 65.71; the modulus of
            // elasticity does not enter.
            Assert.Equal(65.71, m_code.HSSMitredKneeWidthToThicknessMaxRatio(SectionShapes.HSS_CIRC, 200000.0, 350.0), 2);
        }

        [Fact]
        public void RectangularMitredKneeWallLimitFallsAsTheYieldStressRises()
        {
            // By hand for a rectangular tube of Fy 350 MPa: 670 / sqrt(350) = 35.81.
            Assert.Equal(35.81, m_code.HSSMitredKneeWidthToThicknessMaxRatio(SectionShapes.HSS_RECT, 200000.0, 350.0), 2);
        }

        [Fact]
        public void UnstiffenedEightBoltColumnFlangeYieldLineTakesHalfOfCAndAddsHalfTheGage()
        {
            // b_c 200, h_1..h_4 = 400, 300, 250, 150, s 50, g 100, c 20, p_b 80 by hand:
            // 100*(8 + 3) + 2/100*(400*(80 + 20/2 + 50) + 13500 + 12500 + 7500) + 100/2 = 2940.
            Assert.Equal(2940.0, m_code.BEPUnstiffenedColumn4BoltsYieldPattern(BEPBoltConfiguration.Unstiffened8Extended,
                200.0, 0.0, 400.0, 300.0, 250.0, 150.0, 50.0, 100.0, 20.0, 80.0), 6);
        }

        [Fact]
        public void FourRowRuptureWithPryingPairsTheInnerPryingWithTheInnerRows()
        {
            // P_t = 40, Q_maxo = 35, Q_maxi = 0, T_b = 20, d_0 = 100, d_1 = 500: inner rows pried and
            // outer rows at T_b give 2*40*500 + 2*20*100 = 44000, above 2*5*100 + 2*40*500 = 41000.
            Assert.Equal(44000.0, m_code.BoltRupturePrying_4RowExtendedUnstiffened(40.0, 35.0, 0.0, 20.0, 100.0, 500.0), 6);
            Assert.Equal(44000.0, m_code.BoltRupturePrying_4RowExtendedStiffened(40.0, 35.0, 0.0, 20.0, 100.0, 500.0), 6);
        }
    }
}
