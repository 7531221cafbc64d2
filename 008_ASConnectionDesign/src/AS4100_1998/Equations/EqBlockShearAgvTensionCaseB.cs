/*
 * Computes a gross area along a single line, (a_e1 + (n_p - 1)·s_p)·t_p, optionally scaled by a
 * factor, and logs the substituted equation when logging is active. It matches the
 * EqBlockShearAgvTensionCaseA expression without the leading 2 and follows the same structure.
 * Calc evaluates the expression, then passes the inputs and result to WriteToLog. WriteToLog
 * chooses between a template with the factor and one without it.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqBlockShearAgvTensionCaseB : EqEquation
    {
        #region Equation

        /// <summary>
        /// Check DG12 Section 6.3.3
        /// </summary>
        private static void WriteToLog(double TimesFactor, double a_e1, double n_p, double s_p, double t_p, double Result)
        {
            // n_p is printed with plain ToSmartString. Lengths use DataType.Part and the result
            // uses DataType.Area, each wrapped in "{2}[" and "]{2}". Only the dimensional values
            // get that wrapping.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (({8} + ({9} - 1)*{10})*{11}) = {7} * (({12} + ({13} - 1)*{14})*{15}) = {5}{16}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(EmProperty.A_gv),
                        TimesFactor.ToSmartString(),
                        Nomenclature.DisplayName(EmProperty.a_e1),
                        Nomenclature.DisplayName(EmProperty.n_p),
                        Nomenclature.DisplayName(EmProperty.s_p),
                        Nomenclature.DisplayName(EmProperty.t_p),
                        a_e1.ToSmartString(DataType.Part, "{2}[", "]{2}"),
                        n_p.ToSmartString(),
                        s_p.ToSmartString(DataType.Part, "{2}[", "]{2}"),
                        t_p.ToSmartString(DataType.Part, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                    "", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = ({7} + ({8} - 1)*{9})*{10} = ({11} + ({12} - 1)*{13})*{14} = {5}{15}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(EmProperty.A_gv),
                        Nomenclature.DisplayName(EmProperty.a_e1),
                        Nomenclature.DisplayName(EmProperty.n_p),
                        Nomenclature.DisplayName(EmProperty.s_p),
                        Nomenclature.DisplayName(EmProperty.t_p),
                        a_e1.ToSmartString(DataType.Part, "{2}[", "]{2}"),
                        n_p.ToSmartString(),
                        s_p.ToSmartString(DataType.Part, "{2}[", "]{2}"),
                        t_p.ToSmartString(DataType.Part, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                    "", EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Check DG12 Section 6.3.3
        /// </summary>
        /// <returns>EqEquationResult = TimesFactor * ((a_e1 + (n_p - 1)*s_p)*t_p)</returns>
        public static double Calc(double TimesFactor, double a_e1, double n_p, double s_p, double t_p)
        {
            // Example: a_e1 = 35, n_p = 4, s_p = 70, t_p = 8 gives 35 + 3*70 = 245, then 245*8 =
            // 1960. A factor of 0.6 would give 1176.
            double Result = TimesFactor * ((a_e1 + (n_p - 1) * s_p) * t_p);
            if (IsLogginActive()) WriteToLog(TimesFactor, a_e1, n_p, s_p, t_p, Result);
            return Result;
        }

        /// <summary>
        /// Check DG12 Section 6.3.3 short version where factor =1
        /// </summary>
        /// <returns>EqEquationResult = (a_e1 + (n_p - 1)*s_p)*t_p</returns>
        public static double Calc(double a_e1, double n_p, double s_p, double t_p)
        {
            // Same arithmetic with the factor left out. The log receives 1 as the factor, so the
            // branch choice in WriteToLog comes from MustApplyTimesFactor(1).
            double Result = (a_e1 + (n_p - 1) * s_p) * t_p;
            if (IsLogginActive()) WriteToLog(1, a_e1, n_p, s_p, t_p, Result);
            return Result;
        }
        #endregion
    }
}
