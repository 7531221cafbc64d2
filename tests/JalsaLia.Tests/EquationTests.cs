/*
 * Checks the column web panel shear, prying ratio and fillet weld equations against hand-worked
 * values. It also checks how a logged equation shows its symbols, and how the overload with a
 * leading factor shows that factor.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using JalsaLia.BS5950_00.Equations;
using Xunit;

namespace JalsaLia.Tests
{
    public class EquationTests
    {
        [Fact]
        public void ColumnWebPanelShearIsSixTenthsOfPycTimesWebArea()
        {
            // BS 5950-1 4.2.3: F_v = 0.6 * p_yc * t_c * D_c = 0.6 * 275 * 10 * 300 = 495000.
            Assert.Equal(495000.0, EqColumnWebPanelShear.Calc(275, 10, 300), 6);
            // Factored form: 2 * 495000.
            Assert.Equal(990000.0, EqColumnWebPanelShear.Calc(2, 275, 10, 300), 6);
        }

        [Fact]
        public void PryingRatioAndFilletWeldCapacity()
        {
            // (LeverArm + 2 t_c) / (2 t_c) = (40 + 20) / 20 = 3.
            Assert.Equal(3.0, EqPryingRatio.Calc(40, 10), 9);
            // p_w * l_we * a = 220 * 100 * 4.2 = 92400.
            Assert.Equal(92400.0, EqFilletWeldsCapacity.Calc(220, 100, 4.2), 6);
        }

        [Fact]
        public void LoggedEquationNamesItsSymbolsAndShowsTheFactorOnlyWhenScaled()
        {
            // SI is set for this assembly before anything is logged.
            BaseUnitSystem.Set("JalsaLia.Tests", UnitSystems.SI);
            ReferencesStorage.Enabled = true;
            try
            {
                // The static log is cleared inside the try so that the two entries below are
                // exactly these calls, unscaled first. The finally block clears and disables it
                // again.
                ReferencesStorage.Clear();
                EqPryingRatio.Calc(40, 10);
                // Same inputs with a leading factor of 2; only the logged text is checked here,
                // not the value.
                EqPryingRatio.Calc(2, 40, 10);
                ConnectionDesignFramework.Design.IEquation[] logged = ReferencesStorage.DesignLog.Equations;
                Assert.Equal(2, logged.Length);
                // Symbols show under their names: r = (LeverArm + 2*t_c)/(2*t_c) ...
                Assert.StartsWith("r = (LeverArm + 2*t_c)/(2*t_c)", logged[0].Equation);
                // Unscaled and scaled forms: the scaled one shows the factor 2 before the bracket.
                Assert.DoesNotContain("2 * (", logged[0].Equation);
                Assert.Contains("2 * (", logged[1].Equation);
            }
            finally
            {
                ReferencesStorage.Clear();
                ReferencesStorage.Enabled = false;
            }
        }
    }
}
