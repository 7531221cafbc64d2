using System;
using ConnectionDesignFramework.Design;
using NZSConnectionDesign.NZS3404_1997.Equations;
using Xunit;

namespace NZSConnectionDesign.Tests
{
    /// <summary>
    /// Equations written from their DesignCodeNZS callers, checked against values worked out by hand.
    /// </summary>
    public class ClauseEquationTests
    {
        [Fact]
        public void RhsFacePlastificationFromQuAndQf()
        {
            // beta = 0.5, eta = 1, theta = 90: Q_u = 2/(0.5) + 4/sqrt(0.5) = 4 + 5.656854 = 9.656854.
            double qu = EqRHSChordQuFactor.Calc(1.0, 1.0, 0.5, 90);
            Assert.Equal(4 + 4 / Math.Sqrt(0.5), qu, 9);
            // n = -0.36, C_1 = 0.6 - 0.5*0.5 = 0.35: Q_f = 0.64^0.35.
            double qf = EqKGapChordQfFactor.Calc(-0.36, EqRHSChordFactorC1Compression.Calc(0.5));
            Assert.Equal(Math.Pow(0.64, 0.35), qf, 12);
            // phi*Q_u*Q_f*(phi_m*f_y0)*t_0^2/sin(theta) = 0.9*qu*qf*350*100.
            Assert.Equal(0.9 * qu * qf * 350 * 100, EqChordFacePlastification.Calc(0.9, qu, qf, 1.0, 350, 10, 90), 6);
        }

        [Fact]
        public void SeatAngleCapacityMeetsWebYieldingAndSeatBending()
        {
            // k_1 = 0.9*1.25*300*8 = 2700 N/mm, k_2 = 0.9*250*150*10^2/4 = 843750 Nmm,
            // k_3 = 10 + 10 - 40 = -20 mm, k_4 = 2.5*12 = 30 mm.
            double k1 = EqSCAngleCapacityK1.Calc(300, 8);
            double k2 = EqSCAngleCapacityK2.Calc(250, 150, 10);
            double k3 = EqSCAngleCapacityK3.Calc(10, 10, 40);
            double k4 = EqSCAngleCapacityK4.Calc(12);
            double r = EqSCAngleCapacity.Calc(EqSCAngleCapacityK5.Calc(k1, k4, k3), EqSCAngleCapacityK6.Calc(k1, k2));
            // The capacity is where web yielding k_1*(b_s + k_4) equals the seat moment k_2/(b_s/2 - k_3).
            double bs = r / k1 - k4;
            Assert.Equal(r, k2 / (bs / 2 - k3), 6);
            // k_5 = 2700*(-40 + 30) = -27000, k_6 = 8*2700*843750: R = (-27000 + sqrt(27000^2 + k_6))/2.
            Assert.Equal((-27000 + Math.Sqrt(27000.0 * 27000 + 8 * 2700 * 843750.0)) / 2, r, 6);
        }

        [Fact]
        public void UniformForceMethodKeepsTheUniformForceCondition()
        {
            // e_b = 150, e_c = 100, tan(theta) = 1.2, alpha_bar = 300, beta_bar = 250.
            double tan = 1.2, eb = 150, ec = 100;
            double k = EqUFMFactorK.Calc(eb, tan, ec);
            double kp = EqUFMFactorKp.Calc(300, tan, 250);
            double d = EqUFMFactorD.Calc(tan, 300, 250);
            double alpha = EqUFMFactorAlpha.Calc(kp, tan, k, 300, 250, d);
            double beta = EqUFMFactorBeta.Calc(kp, k, tan, d);
            Assert.Equal(eb * tan - ec, alpha - beta * tan, 6);
            // Beam rigid: beta stays 250 and alpha = 150*1.2 - 100 + 250*1.2 = 380.
            Assert.Equal(380, EqUFMFactorAlphaRigidBeam.Calc(EqUFMFactorBetaRigidBeam.Calc(250), eb, tan, ec), 9);
        }

        [Fact]
        public void CapacityIsReducedOnlyAboveThreeQuarters()
        {
            // The reduction starts above 0.75 of the capacity, where 2.2 - 1.6*0.75 = 1.
            Assert.False(EqShearAndBendingInteractionCapacity.Condition(75, 100));
            Assert.True(EqShearAndBendingInteractionCapacity.Condition(90, 100));
            // 50*(2.2 - 1.6*0.9) = 50*0.76 = 38.
            Assert.Equal(38, EqShearAndBendingInteractionCapacity.CalcTrue(50, 90, 100), 9);
            Assert.Equal(50, EqShearAndBendingInteractionCapacity.CalcFalse(50), 9);
        }

        [Fact]
        public void WebSidePlateBoltGroupTakesTheWeakestMode()
        {
            // Single line: min(3*40, 4*35, 4*0.5*70) = min(120, 140, 140) = 120.
            Assert.Equal(120, EqWSPBoltShearCapacity.CalcTrue(3, 40, 4, 35, 0.5, 70), 9);
            // Two lines: min(6*40, 2*4*0.5*35, 2*4*0.6*70) = min(240, 140, 336) = 140.
            Assert.Equal(140, EqWSPBoltShearCapacity.CalcFalse(6, 40, 4, 0.5, 35, 0.6, 70), 9);
        }

        [Fact]
        public void EndPlateTStubLengthsAndLoggedReference()
        {
            // m = 40, e = 50: r = 2*pi*40, c = 4*40 + 1.25*50 = 222.5; group with s_p = 90: 0.5*222.5 + 45 = 156.25.
            double r = 2 * Math.PI * 40;
            ReferencesStorage.Enabled = true;
            try
            {
                ReferencesStorage.Clear();
                Assert.Equal(156.25, Eq3rdBoltRowEffTStubLength.Calc(r, 222.5, 90), 9);
                IEquation[] equations = ReferencesStorage.DesignLog.Equations;
                Assert.Single(equations);
                Assert.Equal("SCNZ X.D.5", equations[0].Reference);
            }
            finally
            {
                ReferencesStorage.Clear();
                ReferencesStorage.Enabled = false;
            }
            // An inner row takes the pitch: min(r, c, 90) = 90.
            Assert.Equal(90, EqInternalBoltRowEffTStubLength.Calc(r, 222.5, 90), 9);
        }
    }
}
