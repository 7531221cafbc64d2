/*
 * Checks both branches of the beam web bearing equation with worked numbers, and that with logging
 * on the branch condition and the chosen formula are each recorded.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using JalsaLia.BS5950_00.Equations;
using Xunit;

namespace JalsaLia.Tests
{
    public class BeamWebBearingTests
    {
        [Fact]
        public void SingleLineOfBoltsTakesTheSmallerOfHoleAndEndBearing()
        {
            // n=2, d=20, t_w=10, p_bs=460, e=40: min(1.5*n*d*t_w*p_bs, 0.5*n*e*t_w*p_bs) = 184000.
            Assert.True(EqBeamWebBearingCapacity.Condition(true));
            // Hole bearing gives 1.5*2*20*10*460 = 276000 and end bearing gives 0.5*2*40*10*460 =
            // 184000, so the end value governs.
            Assert.Equal(184000.0, EqBeamWebBearingCapacity.CalcTrue(2, 20, 10, 460, 40), 6);
            // More than one line: min(3*n*d*t_w*p_bs, n*(1.5*d*t_w*p_bs + 0.5*e*t_w*p_bs)) = 460000.
            Assert.Equal(460000.0, EqBeamWebBearingCapacity.CalcFalse(2, 20, 10, 460, 40), 6);
        }

        [Fact]
        public void LogNamesTheSymbolsItListsByNumber()
        {
            BaseUnitSystem.Set("JalsaLia.Tests", UnitSystems.SI);
            ReferencesStorage.Enabled = true;
            try
            {
                // The log is static and shared. It is cleared first so that only these two calls
                // show, and the finally block clears and disables it again for the tests that
                // follow.
                ReferencesStorage.Clear();
                EqBeamWebBearingCapacity.Condition(true);
                EqBeamWebBearingCapacity.CalcTrue(2, 20, 10, 460, 40);
                ConnectionDesignFramework.Design.IEquation[] logged = ReferencesStorage.DesignLog.Equations;
                Assert.Equal(2, logged.Length);
                Assert.StartsWith("IsSingleLineOfBolts", logged[0].Equation);
                Assert.StartsWith("P_bs = min(1.5*n*d*t_w*p_bs, 0.5*n*e*t_w*p_bs)", logged[1].Equation);
            }
            finally
            {
                ReferencesStorage.Clear();
                ReferencesStorage.Enabled = false;
            }
        }
    }
}
