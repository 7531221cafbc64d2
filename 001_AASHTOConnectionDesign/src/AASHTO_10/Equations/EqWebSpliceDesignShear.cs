/*
 * Picks the web splice design shear from V_u and phi_v*V_n in one of two forms. Condition reports
 * which case applies, and the caller must call the matching CalcTrue or CalcFalse. Each form logs
 * its equation as a force when logging is active.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AASHTOConnectionDesign.AASHTO_10.Equations
{
    /// <summary>
    /// Design shear of a web splice: 1.5*V_u where V_u is below 0.5*phi_v*V_n, else (V_u + phi_v*V_n)/2.
    /// </summary>
    public class EqWebSpliceDesignShear : EqEquation
    {
        /// <summary>V_u below half of phi_v*V_n.</summary>
        public static bool Condition(double V_u, double Phiv, double V_n)
        {
            // The two forms meet at the boundary: at V_u = 0.5*phi_v*V_n both equal 1.5*V_u, so
            // the strict < does not change the value there.
            return V_u < 0.5 * Phiv * V_n;
        }
        public static double CalcTrue(double V_u)
        {
            double result = 1.5 * V_u;
            if (IsLogginActive())
                AddEquationToLog("V_uw = 1.5*V_u = 1.5*{6} = {5}{7}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", V_u.ToSmartString(), result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "6.13.6.1.4b-1");
            return result;
        }
        public static double CalcFalse(double V_u, double Phiv, double V_n)
        {
            // Example: phi_v = 1.0 and V_n = 400 put the switch at 200. V_u = 100 gives 150
            // through CalcTrue, and V_u = 300 gives (300 + 400)/2 = 350 here.
            double result = (V_u + Phiv * V_n) / 2.0;
            if (IsLogginActive())
                AddEquationToLog("V_uw = (V_u + phi_v*V_n)/2 = ({6} + {7}*{8})/2 = {5}{9}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", V_u.ToSmartString(), Phiv.ToSmartString(), V_n.ToSmartString(), result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "6.13.6.1.4b-2");
            return result;
        }
    }
}
