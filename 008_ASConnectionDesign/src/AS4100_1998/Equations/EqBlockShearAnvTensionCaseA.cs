/*
 * Computes a net area as 2·(a_e1 + (n_p - 1)·s_p - (n_p - 0.5)·d_h)·t_p, optionally scaled by a
 * factor, and writes the equation to the log when logging is active. It is the
 * EqBlockShearAgvTensionCaseA expression with (n_p - 0.5) hole diameters subtracted inside the
 * bracket. Calc computes the value and passes the inputs and result to WriteToLog, which builds
 * one of two templates from a single string array.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqBlockShearAnvTensionCaseA : EqEquation
    {
        #region Equation

        /// <summary>
        /// Check DG12 Section 3.9.1
        /// </summary>
        private static void WriteToLog(double TimesFactor, double a_e1, double n_p, double s_p, double d_h, double t_p, double Result)
        {
            // n_p fills one slot used for both its - 1 and - 0.5 terms: {9} for the name and {14}
            // for the value here. The first six array entries fill {0}–{5}, and {5} brackets the
            // result.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (2*({8} + ({9} - 1)*{10} - ({9} - 0.5)*{11})*{12}) = {7} * (2*({13} + ({14} - 1)*{15} - ({14} - 0.5)*{16})*{17}) = {5}{18}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(EmProperty.A_nv),
                        TimesFactor.ToSmartString(),
                        Nomenclature.DisplayName(EmProperty.a_e1),
                        Nomenclature.DisplayName(EmProperty.n_p),
                        Nomenclature.DisplayName(EmProperty.s_p),
                        Nomenclature.DisplayName(EmProperty.d_h),
                        Nomenclature.DisplayName(EmProperty.t_p),
                        a_e1.ToSmartString(DataType.Part, "{2}[", "]{2}"),
                        n_p.ToSmartString(),
                        s_p.ToSmartString(DataType.Part, "{2}[", "]{2}"),
                        d_h.ToSmartString(DataType.Part, "{2}[", "]{2}"),
                        t_p.ToSmartString(DataType.Part, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                    "", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = 2*({7} + ({8} - 1)*{9} - ({8} - 0.5)*{10})*{11} = 2*({12} + ({13} - 1)*{14} - ({13} - 0.5)*{15})*{16} = {5}{17}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(EmProperty.A_nv),
                        Nomenclature.DisplayName(EmProperty.a_e1),
                        Nomenclature.DisplayName(EmProperty.n_p),
                        Nomenclature.DisplayName(EmProperty.s_p),
                        Nomenclature.DisplayName(EmProperty.d_h),
                        Nomenclature.DisplayName(EmProperty.t_p),
                        a_e1.ToSmartString(DataType.Part, "{2}[", "]{2}"),
                        n_p.ToSmartString(),
                        s_p.ToSmartString(DataType.Part, "{2}[", "]{2}"),
                        d_h.ToSmartString(DataType.Part, "{2}[", "]{2}"),
                        t_p.ToSmartString(DataType.Part, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                    "", EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Check DG12 Section 3.9.1
        /// </summary>
        /// <returns>EqEquationResult = TimesFactor * (2*(a_e1 + (n_p - 1)*s_p - (n_p - 0.5)*d_h)*t_p)</returns>
        public static double Calc(double TimesFactor, double a_e1, double n_p, double s_p, double d_h, double t_p)
        {
            // Example: a_e1 = 35, n_p = 3, s_p = 70, d_h = 22, t_p = 10 gives 35 + 140 - 2.5*22 =
            // 120, then 2*120*10 = 2400. The matching EqBlockShearAgvTensionCaseA value is 3500.
            // With n_p = 1 it becomes 2·(a_e1 - 0.5·d_h)·t_p.
            double Result = TimesFactor * (2 * (a_e1 + (n_p - 1) * s_p - (n_p - 0.5) * d_h) * t_p);
            if (IsLogginActive()) WriteToLog(TimesFactor, a_e1, n_p, s_p, d_h, t_p, Result);
            return Result;
        }

        /// <summary>
        /// Check DG12 Section 3.9.1 short version
        /// </summary>
        /// <returns>EqEquationResult = 2*(a_e1 + (n_p - 1)*s_p - (n_p - 0.5)*d_h)*t_p</returns>
        public static double Calc(double a_e1, double n_p, double s_p, double d_h, double t_p)
        {
            // Short overload with no factor. It logs with 1 and returns the same value as Calc(1,
            // a_e1, n_p, s_p, d_h, t_p).
            double Result = 2 * (a_e1 + (n_p - 1) * s_p - (n_p - 0.5) * d_h) * t_p;
            if (IsLogginActive()) WriteToLog(1, a_e1, n_p, s_p, d_h, t_p, Result);
            return Result;
        }
        #endregion
    }
}
