/*
 * Computes a net area that adds the edge distance a_e3 to the gauge spacings and subtracts n_c -
 * 0.5 hole diameters: ((n_c - 1)·s_g + a_e3 - (n_c - 0.5)·d_h)·t_p, optionally times a factor.
 * Each Calc evaluates the expression first. Only when IsLogginActive is true does it hand all
 * inputs and the result to WriteToLog, which writes the symbolic form next to its numeric
 * substitution.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqBlockShearAntTensionCaseB : EqEquation
    {
        #region Equation

        /// <summary>
        /// Check DG12 Section 6.3.3
        /// </summary>
        private static void WriteToLog(double TimesFactor, double n_c, double s_g, double a_e3, double d_h, double t_p, double Result)
        {
            // In the log, a_e3 is labelled by the EmProperty.e3 display name. n_c is referenced
            // through one slot for both its - 1 and - 0.5 terms: {8} for the name and {13} for the
            // value in this branch.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ((({8} - 1)*{9} + {10} - ({8} - 0.5)*{11})*{12}) = {7} * ((({13} - 1)*{14} + {15} - ({13} - 0.5)*{16})*{17}) = {5}{18}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(EmProperty.A_nt),
                        TimesFactor.ToSmartString(),
                        Nomenclature.DisplayName(EmProperty.n_c),
                        Nomenclature.DisplayName(EmProperty.s_g),
                        Nomenclature.DisplayName(EmProperty.e3),
                        Nomenclature.DisplayName(EmProperty.d_h),
                        Nomenclature.DisplayName(EmProperty.t_p),
                        n_c.ToSmartString(),
                        s_g.ToSmartString(DataType.Part, "{2}[", "]{2}"),
                        a_e3.ToSmartString(DataType.Part, "{2}[", "]{2}"),
                        d_h.ToSmartString(DataType.Part, "{2}[", "]{2}"),
                        t_p.ToSmartString(DataType.Part, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                    "", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = (({7} - 1)*{8} + {9} - ({7} - 0.5)*{10})*{11} = (({12} - 1)*{13} + {14} - ({12} - 0.5)*{15})*{16} = {5}{17}{5}",
                  new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(EmProperty.A_nt),
                        Nomenclature.DisplayName(EmProperty.n_c),
                        Nomenclature.DisplayName(EmProperty.s_g),
                        Nomenclature.DisplayName(EmProperty.e3),
                        Nomenclature.DisplayName(EmProperty.d_h),
                        Nomenclature.DisplayName(EmProperty.t_p),
                        n_c.ToSmartString(),
                        s_g.ToSmartString(DataType.Part, "{2}[", "]{2}"),
                        a_e3.ToSmartString(DataType.Part, "{2}[", "]{2}"),
                        d_h.ToSmartString(DataType.Part, "{2}[", "]{2}"),
                        t_p.ToSmartString(DataType.Part, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                  "", EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Check DG12 Section 6.3.3
        /// </summary>
        /// <returns>EqEquationResult = TimesFactor * (((n_c - 1)*s_g + a_e3 - (n_c - 0.5)*d_h)*t_p)</returns>
        public static double Calc(double TimesFactor, double n_c, double s_g, double a_e3, double d_h, double t_p)
        {
            // Example: n_c = 3, s_g = 70, a_e3 = 35, d_h = 22, t_p = 10 gives 140 + 35 - 2.5*22 =
            // 120, then 120*10 = 1200. With n_c = 1 it reduces to (a_e3 - 0.5·d_h)·t_p, which is
            // the EqBlockShearAntTensionCaseC form for one element.
            double Result = TimesFactor * (((n_c - 1) * s_g + a_e3 - (n_c - 0.5) * d_h) * t_p);
            if (IsLogginActive()) WriteToLog(TimesFactor, n_c, s_g, a_e3, d_h, t_p, Result);
            return Result;
        }

        /// <summary>
        /// Check DG12 Section 6.3.3 short version
        /// </summary>
        /// <returns>EqEquationResult = ((n_c - 1)*s_g + a_e3 - (n_c - 0.5)*d_h)*t_p</returns>
        public static double Calc(double n_c, double s_g, double a_e3, double d_h, double t_p)
        {
            // Factor-free overload. It logs with a factor of 1 and returns the same value as
            // Calc(1, n_c, s_g, a_e3, d_h, t_p).
            double Result = ((n_c - 1) * s_g + a_e3 - (n_c - 0.5) * d_h) * t_p;
            if (IsLogginActive()) WriteToLog(1, n_c, s_g, a_e3, d_h, t_p, Result);
            return Result;
        }
        #endregion
    }
}
