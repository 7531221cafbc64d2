/*
 * Computes one quarter of f_uc times t_wc squared, optionally scaled by TimesFactor, and writes
 * the substituted formula to the equation log when logging is active. Each Calc overload first
 * computes the value and then passes the inputs and that same value to WriteToLog, so the logged
 * result always matches the returned one. The two-argument overload uses a factor of 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqDesignFinPColumnTyingMpl : EqEquation
    {
        static void WriteToLog(double TimesFactor, double f_uc, double t_wc, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Factored form: the first six array entries fill {0} to {5} and the rest fill {6}
                // onward, so their order must match the placeholder numbers. {1} encloses the
                // exponent 2 with the SUPERSCRIPT entry, and {5} encloses the result with the BOLD
                // entry.
                AddEquationToLog("{6} = {7} * (1/4*{8}*{9}{1}2{1}) = {7} * (1/4*{10}*{11}{1}2{1}) = {5}{12}{5}",
                                  [EquationStyles.SUBSCRIPT,
                                  EquationStyles.SUPERSCRIPT,
                                  EquationStyles.EQ_UNITS,
                                  EquationStyles.SYMBOL,
                                  EquationStyles.ITALIC,
                                  EquationStyles.BOLD,
                                  "Mpl",
                                  TimesFactor.ToSmartString(),
                                  "f_u",
                                  "t_wc",
                                  f_uc.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                                  t_wc.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                  Result.ToSmartString(DataType.Force_Moment, "{2}[", "]{2}")],
                                  "SCI P358 p.133", EQuationPriority.High);
            }
            else
            {
                // Without the factor term, every symbol and value index is one lower than in the
                // factored branch.
                AddEquationToLog("{6} = 1/4*{7}*{8}{1}2{1} = 1/4*{9}*{10}{1}2{1} = {5}{11}{5}",
                                  [EquationStyles.SUBSCRIPT,
                                  EquationStyles.SUPERSCRIPT,
                                  EquationStyles.EQ_UNITS,
                                  EquationStyles.SYMBOL,
                                  EquationStyles.ITALIC,
                                  EquationStyles.BOLD,
                                  "Mpl",
                                  "f_u",
                                  "t_wc",
                                  f_uc.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                                  t_wc.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                  Result.ToSmartString(DataType.Force_Moment, "{2}[", "]{2}")],
                                  "SCI P358 p.133", EQuationPriority.High);
            }
        }
        public static double Calc(double TimesFactor, double f_uc, double t_wc)
        {
            // Example: TimesFactor 1, f_uc 410 and t_wc 10 give 0.25*410*100 = 10250. The factor
            // scales the whole product, and because t_wc is squared, doubling it quadruples the
            // result.
            double Result = TimesFactor * (0.25 * f_uc * Math.Pow(t_wc, 2));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, f_uc, t_wc, Result);
            }
            return Result;
        }
        /// <summary>
        /// This result is the same as calling the factored overload with a factor of 1.
        /// </summary>
        public static double Calc(double f_uc, double t_wc)
        {
            double Result = (0.25 * f_uc * Math.Pow(t_wc, 2));
            if (IsLogginActive())
            {
                // Whether the factor text is left out of the log is decided by
                // MustApplyTimesFactor, not here.
                WriteToLog(1, f_uc, t_wc, Result);
            }
            return Result;
        }
    }
}
