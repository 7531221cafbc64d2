/*
 * Computes s_pg by dividing s_g2 by (n_p − 1)·s_p, optionally scaled by a multiplier, and logs the
 * formula when logging is active. Both Calc overloads compute first and log second, and the
 * unscaled one logs with a factor of 1.
 */
using System;
using General.Core;
using MathExtensions;
using ConnectionDesignFramework.Design;


namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// DG5 Sec. 10.3.2
    /// </summary>
    public class EqCABolts_s_pg : EqEquation
    {
        /// <summary>
        /// CALC: Average vertical pitch of connectors for element 2 (s_pg)
        /// 
        /// s_pg=s_g2/((n_p-1)*s_p)
        /// </summary>
        private static void WriteToLog(double TimesFactor, double s_g2, double n_p, double s_p, double Result)
        {
            #region write to log
            // The branch chosen by MustApplyTimesFactor adds the multiplier as {7}, shifting every
            // later index by one.
            if (MustApplyTimesFactor(TimesFactor))
            {
                
                // n_p is shown as a plain number and s_g2 and s_p as lengths. The result, a length
                // divided by a count times a length, is shown as a plain number.
                AddEquationToLog("{6} = {7} * ({8}/(({9} - 1)*{10})) = {7} * ({11}/(({12} - 1)*{13})) = {5}{14}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(Nomenclature.Tag.s_pg), 
                        TimesFactor.ToSmartString(DataType.NumberNormal),
                        Nomenclature.DisplayName(Nomenclature.Tag.s_g2),
                        Nomenclature.DisplayName(Nomenclature.Tag.n_p),
                        Nomenclature.DisplayName(Nomenclature.Tag.s_p),
                        s_g2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        n_p.ToSmartString(DataType.NumberNormal),
                        s_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.NumberNormal)},
                    "DG5 Sec. 10.3.2", EQuationPriority.Medium);
            }
            else
            {
                
                AddEquationToLog("{6} = {7}/(({8} - 1)*{9}) = {10}/(({11} - 1)*{12}) = {5}{13}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(Nomenclature.Tag.s_pg), 
                        Nomenclature.DisplayName(Nomenclature.Tag.s_g2),
                        Nomenclature.DisplayName(Nomenclature.Tag.n_p),
                        Nomenclature.DisplayName(Nomenclature.Tag.s_p),
                        s_g2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        n_p.ToSmartString(DataType.NumberNormal),
                        s_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.NumberNormal)},
                    "DG5 Sec. 10.3.2", EQuationPriority.Medium);
            }
            #endregion
        }

        /// <summary>
        /// CALC: Average vertical pitch of connectors for element 2 (s_pg)
        /// 
        /// s_pg=s_g2/((n_p-1)*s_p)
        /// </summary>
        public static double Calc(double TimesFactor, double s_g2, double n_p, double s_p)
        {
            // With s_g2 = 300, n_p = 4 and s_p = 100, the result is 300/(3·100) = 1.0. When n_p is
            // 1 or s_p is 0, the divisor is zero and double division gives an infinity, or NaN if
            // s_g2 is also 0. No exception is raised.
            double Result = TimesFactor * (s_g2 / ((n_p - 1) * s_p));
            // Logging follows the computation and is skipped when inactive.
            if (IsLogginActive()) WriteToLog(TimesFactor, s_g2, n_p, s_p, Result);
            return Result;
        }

        /// <summary>
        /// CALC: Average vertical pitch of connectors for element 2 (s_pg)
        /// 
        /// s_pg=s_g2/((n_p-1)*s_p)
        /// </summary>
        public static double Calc(double s_g2, double n_p, double s_p)
        {
            // Unscaled form, equal to the other overload with TimesFactor = 1. The same
            // zero-divisor behaviour applies.
            double Result = s_g2 / ((n_p - 1) * s_p);
            if (IsLogginActive()) WriteToLog(1, s_g2, n_p, s_p, Result);
            return Result;
        }
    }
}
