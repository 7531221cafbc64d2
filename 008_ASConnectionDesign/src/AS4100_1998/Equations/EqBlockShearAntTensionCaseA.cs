/*
 * Computes a net area across the gauge lines, ((n_c - 1)·s_g - (n_c - 1)·d_h)·t_p, optionally
 * scaled by a factor, and logs the equation when logging is active. Calc evaluates first, then
 * passes the inputs and result to WriteToLog. WriteToLog builds either the factor template or the
 * plain template from one string array.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqBlockShearAntTensionCaseA : EqEquation
    {
        #region Equation

        /// <summary>
        /// Check DG12 Section 3.9.1
        /// </summary>
        private static void WriteToLog(double TimesFactor, double n_c, double s_g, double d_h, double t_p, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // n_c appears twice in the formula. The templates reuse one slot for both
                // occurrences, {8} for the name and {12} for the value here, instead of repeating
                // it in the array.
                AddEquationToLog("{6} = {7} * ((({8} - 1)*{9} - ({8} - 1)*{10})*{11}) = {7} * ((({12} - 1)*{13} - ({12} - 1)*{14})*{15}) = {5}{16}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(EmProperty.A_nt),
                        TimesFactor.ToSmartString(),
                        Nomenclature.DisplayName(EmProperty.n_c),
                        Nomenclature.DisplayName(EmProperty.s_g),
                        Nomenclature.DisplayName(EmProperty.d_h),
                        Nomenclature.DisplayName(EmProperty.t_p),
                        n_c.ToSmartString(),
                        s_g.ToSmartString(DataType.Part, "{2}[", "]{2}"),
                        d_h.ToSmartString(DataType.Part, "{2}[", "]{2}"),
                        t_p.ToSmartString(DataType.Part, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                    "", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = (({7} - 1)*{8} - ({7} - 1)*{9})*{10} = (({11} - 1)*{12} - ({11} - 1)*{13})*{14} = {5}{15}{5}",
                       new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(EmProperty.A_nt),
                        Nomenclature.DisplayName(EmProperty.n_c),
                        Nomenclature.DisplayName(EmProperty.s_g),
                        Nomenclature.DisplayName(EmProperty.d_h),
                        Nomenclature.DisplayName(EmProperty.t_p),
                        n_c.ToSmartString(),
                        s_g.ToSmartString(DataType.Part, "{2}[", "]{2}"),
                        d_h.ToSmartString(DataType.Part, "{2}[", "]{2}"),
                        t_p.ToSmartString(DataType.Part, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                   "", EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Check DG12 Section 3.9.1
        /// </summary>
        /// <returns>EqEquationResult = TimesFactor * (((n_c - 1)*s_g - (n_c - 1)*d_h)*t_p)</returns>
        public static double Calc(double TimesFactor, double n_c, double s_g, double d_h, double t_p)
        {
            // The expression equals (n_c - 1)·(s_g - d_h)·t_p. Example: n_c = 3, s_g = 70, d_h =
            // 22, t_p = 10 gives 2*48*10 = 960. With n_c = 1 the result is 0. A d_h larger than
            // s_g gives a negative value, which is returned as it is.
            double Result = TimesFactor * (((n_c - 1) * s_g - (n_c - 1) * d_h) * t_p);
            if (IsLogginActive()) WriteToLog(TimesFactor, n_c, s_g, d_h, t_p, Result);
            return Result;
        }

        /// <summary>
        /// Check DG12 Section 3.9.1 short version
        /// </summary>
        /// <returns>EqEquationResult = ((n_c - 1)*s_g - (n_c - 1)*d_h)*t_p</returns>
        public static double Calc(double n_c, double s_g, double d_h, double t_p)
        {
            // Same expression with the factor left out. WriteToLog receives 1 as the factor, and
            // the returned value equals Calc(1, n_c, s_g, d_h, t_p).
            double Result = ((n_c - 1) * s_g - (n_c - 1) * d_h) * t_p;
            if (IsLogginActive()) WriteToLog(1, n_c, s_g, d_h, t_p, Result);
            return Result;
        }
        #endregion
    }
}
