/*
 * Computes the same two-case bolt shear resistance as EqBoltedConnectionNominalResistance, with
 * coefficients 0.56 and 0.45 instead of 0.48 and 0.38. Condition passes the threads-excluded flag
 * straight through, and the caller picks CalcTrue or CalcFalse from it. Logging happens only when
 * active and never changes the returned value.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AASHTOConnectionDesign.AASHTO_10.Equations
{
    /// <summary>
    /// Nominal shear resistance of a bolt: 0.56*A_b*F_ub*N_s with threads excluded from the shear plane, else 0.45*A_b*F_ub*N_s.
    /// </summary>
    public class EqBoltedConnectionNominalResistance_LRFD_8 : EqEquation
    {
        /// <summary>Threads excluded from the shear plane.</summary>
        public static bool Condition(bool ThreadsExcluded)
        {
            return ThreadsExcluded;
        }
        public static double CalcTrue(double A_b, double F_ub, double N_s)
        {
            // With A_b = 0.601, F_ub = 120 and N_s = 2, the product A_b*F_ub*N_s is 144.24, so
            // this gives 80.77 and CalcFalse gives 64.91.
            double result = 0.56 * A_b * F_ub * N_s;
            if (IsLogginActive())
                AddEquationToLog("R_n = 0.56*A_b*F_ub*N_s = 0.56*{6}*{7}*{8} = {5}{9}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", A_b.ToSmartString(), F_ub.ToSmartString(), N_s.ToSmartString(), result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "6.13.2.7-1");
            return result;
        }
        public static double CalcFalse(double A_b, double F_ub, double N_s)
        {
            double result = 0.45 * A_b * F_ub * N_s;
            if (IsLogginActive())
                AddEquationToLog("R_n = 0.45*A_b*F_ub*N_s = 0.45*{6}*{7}*{8} = {5}{9}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", A_b.ToSmartString(), F_ub.ToSmartString(), N_s.ToSmartString(), result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "6.13.2.7-2");
            return result;
        }
    }
}
