/*
 * Checks the cleat tying, cover plate, bolt group, plain shear and supporting member equations
 * against hand-worked values, and that logged equations write out their symbols by name. The
 * logging test switches the static log on, clears it before and after use, and always disables it
 * in finally.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using JalsaLia.BS5950_00.Equations;
using Xunit;

namespace JalsaLia.Tests
{
    public class CleatTyingAndCoverPlateTests
    {
        [Fact]
        public void AngleCleatTyingChain()
        {
            // L_e = 2*e_e + (n - 1)*p_e - n*D_h = 2*30 + 2*70 - 3*22 = 134.
            Assert.Equal(134.0, EqCleatTensionCapacityEffectiveNetLength.Calc(30, 3, 70, 22), 9);
            // Cleat tension at 30 degrees: P_t*sin(teta) = 100*0.5 = 50.
            Assert.Equal(50.0, EqCleatTensionCapacityTension.Calc(100, Math.PI / 6), 9);
            // (F_t/P_ov)^2 + M/M_ov - 1 = 0.25 + 0.5 - 1 = -0.25: negative means the cleat holds.
            Assert.Equal(-0.25, EqCleatTensionCapacityInteraction.Calc(100, 200, 50, 100), 9);
        }

        [Fact]
        public void WebCoverPlatePlainShearUsesTheNetLength()
        {
            // 0.6*0.9*(L - n*D_h)*t_p*p_yp*n_p = 0.54*(300 - 66)*10*275*2 = 694980.
            Assert.Equal(694980.0, EqWebCoverPlatePlainShear.Calc(300, 3, 22, 10, 275, 2), 6);
        }

        [Fact]
        public void BoltGroupAndPlainShearCapacities()
        {
            // End plate group: 2*P_s*(n - 1) + 2*P_sTop = 2*100*3 + 2*80 = 760.
            Assert.Equal(760.0, EqBoltGroupShearCapacityFEP.Calc(100, 4, 80), 9);
            // Plain shear takes the smaller of 0.6*p_y*A_v = 165000 and 0.7*p_y*K_e*A_vnet.
            Assert.Equal(165000.0, EqPlainShear.Calc(275, 1000, 1.2, 800), 6);
            // With A_vnet = 600 the net branch gives 0.7*275*1.2*600 = 138600, which falls below
            // 165000 and governs.
            Assert.Equal(138600.0, EqPlainShear.Calc(275, 1000, 1.2, 600), 6);
        }

        [Fact]
        public void SupportingMemberShearCountsTheOppositeSideOnlyWhenThere()
        {
            // Condition returns the flag it is given. With true, CalcTrue combines the two sides'
            // forces 100 and 60 into 80; with false, CalcFalse turns the single 100 into 50.
            Assert.True(EqSupportingMemberTotalShearForce.Condition(true));
            Assert.Equal(80.0, EqSupportingMemberTotalShearForce.CalcTrue(100, 60), 9);
            Assert.False(EqSupportingMemberTotalShearForce.Condition(false));
            Assert.Equal(50.0, EqSupportingMemberTotalShearForce.CalcFalse(100), 9);
        }

        [Fact]
        public void CleatEquationsLogTheirSymbolsByNumber()
        {
            BaseUnitSystem.Set("JalsaLia.Tests", UnitSystems.SI);
            ReferencesStorage.Enabled = true;
            try
            {
                // The log is cleared inside the try so that earlier entries cannot shift the
                // indexes below; entries keep call order, so the tension entry comes first.
                ReferencesStorage.Clear();
                EqCleatTensionCapacityTension.Calc(100, Math.PI / 6);
                EqCleatTensionCapacityEffectiveNetLength.Calc(30, 3, 70, 22);
                ConnectionDesignFramework.Design.IEquation[] logged = ReferencesStorage.DesignLog.Equations;
                Assert.Equal(2, logged.Length);
                Assert.StartsWith("Tension = P_t*sin(teta)", logged[0].Equation);
                Assert.StartsWith("L_e = 2*e_e + (n - 1)*p_e - n*D_h", logged[1].Equation);
            }
            finally
            {
                ReferencesStorage.Clear();
                ReferencesStorage.Enabled = false;
            }
        }
    }
}
