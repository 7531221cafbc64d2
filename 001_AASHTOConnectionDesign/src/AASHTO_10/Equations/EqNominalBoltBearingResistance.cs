/*
 * Gives the nominal bearing resistance at a bolt hole in one of two cases, which Condition selects
 * from the clear distance. The caller evaluates Condition and then calls CalcTrue or CalcFalse,
 * neither of which checks it. Both methods log their substituted equation as a force when logging
 * is active.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AASHTOConnectionDesign.AASHTO_10.Equations
{
    /// <summary>
    /// Nominal bearing resistance at a bolt hole: 2.4*d*t*F_u where the clear distance L_c is at least 2.0*d, else 1.2*L_c*t*F_u.
    /// </summary>
    public class EqNominalBoltBearingResistance : EqEquation
    {
        /// <summary>Clear distance of at least 2.0*d.</summary>
        public static bool Condition(double L_c, double d)
        {
            // At L_c = 2.0*d the two forms agree, because 1.2*L_c then equals 2.4*d, so the >=
            // only decides which formula reports that shared value. For example, d = 0.875 puts
            // the switch at L_c = 1.75.
            return L_c >= 2.0 * d;
        }
        public static double CalcTrue(double d, double t, double Fu)
        {
            double result = 2.4 * d * t * Fu;
            if (IsLogginActive())
                AddEquationToLog("R_n = 2.4*d*t*F_u = 2.4*{6}*{7}*{8} = {5}{9}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", d.ToSmartString(), t.ToSmartString(), Fu.ToSmartString(), result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "6.13.2.9-1");
            return result;
        }
        /// <summary>
        /// Example: L_c = 1.2, t = 0.5 and F_u = 65 give 1.2*1.2*0.5*65 = 46.8.
        /// </summary>
        public static double CalcFalse(double L_c, double t, double Fu, double d)
        {
            double result = 1.2 * L_c * t * Fu;
            if (IsLogginActive())
                AddEquationToLog("R_n = 1.2*L_c*t*F_u = 1.2*{6}*{7}*{8} = {5}{10}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", L_c.ToSmartString(), t.ToSmartString(), Fu.ToSmartString(), d.ToSmartString(), result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "6.13.2.9-2");
            return result;
        }
    }
}
