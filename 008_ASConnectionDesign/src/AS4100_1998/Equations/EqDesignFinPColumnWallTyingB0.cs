/*
 * Computes b minus three times t_wc, optionally scaled by TimesFactor, and logs the substituted
 * formula when logging is active. Both overloads compute the value before logging it, and the
 * two-argument form passes a factor of 1. All three inputs and the result are logged as lengths.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqDesignFinPColumnWallTyingB0 : EqEquation
    {
        static void WriteToLog(double TimesFactor, double b, double t_wc, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The factor multiplies the whole bracket, so the log shows it outside the
                // parentheses. The array entries must stay in step with placeholders {6} to {12}.
                AddEquationToLog("{6} = {7} * ({8} - 3*{9}) = {7} * ({10} - 3*{11}) = {5}{12}{5}",
                                  [EquationStyles.SUBSCRIPT,
                                  EquationStyles.SUPERSCRIPT,
                                  EquationStyles.EQ_UNITS,
                                  EquationStyles.SYMBOL,
                                  EquationStyles.ITALIC,
                                  EquationStyles.BOLD,
                                  "B0",
                                  TimesFactor.ToSmartString(),
                                  "b",
                                  "t_wc",
                                  b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                  t_wc.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                  Result.ToSmartString(DataType.Length, "{2}[", "]{2}")],
                                  "SCI P358 p.134", EQuationPriority.High);
            }
            else
            {
                // This branch has no factor placeholder, so its indices stop at {11}.
                AddEquationToLog("{6} = {7} - 3*{8} = {9} - 3*{10} = {5}{11}{5}",
                                  [EquationStyles.SUBSCRIPT,
                                  EquationStyles.SUPERSCRIPT,
                                  EquationStyles.EQ_UNITS,
                                  EquationStyles.SYMBOL,
                                  EquationStyles.ITALIC,
                                  EquationStyles.BOLD,
                                  "B0",
                                  "b",
                                  "t_wc",
                                  b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                  t_wc.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                  Result.ToSmartString(DataType.Length, "{2}[", "]{2}")],
                                  "SCI P358 p.134", EQuationPriority.High);
            }
        }
        public static double Calc(double TimesFactor, double b, double t_wc)
        {
            // Example: b 200 and t_wc 10 give 200 - 30 = 170. Nothing clamps the result, so when b
            // is less than 3*t_wc the returned value is negative and is passed on unchanged.
            double Result = TimesFactor * (b - 3 * t_wc);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, b, t_wc, Result);
            }
            return Result;
        }
        public static double Calc(double b, double t_wc)
        {
            // This result is the same as the factored overload with a factor of 1.
            double Result = (b - 3 * t_wc);
            if (IsLogginActive())
            {
                WriteToLog(1, b, t_wc, Result);
            }
            return Result;
        }
    }
}
