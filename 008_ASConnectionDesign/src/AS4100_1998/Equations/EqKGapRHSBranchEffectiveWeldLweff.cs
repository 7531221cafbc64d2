/*
 * Computes an effective weld length for a branch in a K gap joint of RHS members as 2 d_i /
 * sin(theta_i) + b_i + b_ei - 4 t_i, optionally scaled by a times factor. Both Calc overloads
 * compute the value first, then call WriteToLog only while logging is active, so the returned
 * number never depends on logging. WriteToLog builds a display formula whose {n} placeholders
 * index into a string array: the first six entries are fixed tokens, then the symbol names, then
 * the formatted values, then the result.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// ASI DG26 Sec. 3.11.6, Eq. 18
    /// </summary>
    public class EqKGapRHSBranchEffectiveWeldLweff : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double d_i, double theta_i, double b_i, double b_ei, double t_i, double Result)
        {
            // The factor branch places TimesFactor at index 7, which shifts the symbol names to
            // 8–12, the values to 13–17 and the result to 18; the other branch has no factor
            // entry, so every later index is one lower.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Lengths and the result are formatted as DataType.Length and wrapped in the {2}
                // token, while theta_i is formatted without a unit because it is an angle in
                // degrees.
                AddEquationToLog("{6} = {7} * ((2*{8}/SinDeg({9})) + {10} + {11} - 4*{12}) = {7} * ((2*{13}/SinDeg({14})) + {15} + {16} - 4*{17}) = {5}{18}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~",
                        "~Unit1~", "~symbol~",
                        "~*I~", "~*B~",
                        "l_e_p",
                        TimesFactor.ToSmartString(),
                        "d_i",
                        "theta_i",
                        "b_i",
                        "b_ei",
                        "t_i",
                        d_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        theta_i.ToSmartString(),
                        b_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        b_ei.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    },
                    "ASI DG26 Sec. 3.11.6", EQuationPriority.Medium);

            }
            else
            {
                AddEquationToLog("{6} = (2*{7}/SinDeg({8})) + {9} + {10} - 4*{11} = (2*{12}/SinDeg({13})) + {14} + {15} - 4*{16} = {5}{17}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~",
                        "~Unit1~", "~symbol~",
                        "~*I~", "~*B~",
                        "l_e_p",
                        "d_i",
                        "theta_i",
                        "b_i",
                        "b_ei",
                        "t_i",
                        d_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        theta_i.ToSmartString(),
                        b_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        b_ei.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    },
                    "ASI DG26 Sec. 3.11.6", EQuationPriority.Medium);

            }
        }

        /// <summary>
        /// Calc with times factor.
        /// </summary>
        public static double Calc(double TimesFactor, double d_i, double theta_i, double b_i, double b_ei, double t_i)
        {
            // SinDeg takes degrees. Example: d_i = 100, theta_i = 60 (sin ≈ 0.866), b_i = 100,
            // b_ei = 50, t_i = 5 gives 230.9 + 100 + 50 - 20 = 360.9; at 90 degrees the first term
            // is 200 and the sum is 330. Near 0 degrees the sine approaches 0 and the double
            // division grows without bound instead of throwing.
            double _result = TimesFactor * ( 2 * d_i / MathEx.SinDeg(  theta_i  ) + b_i + b_ei - 4 * t_i );

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, d_i, theta_i, b_i, b_ei, t_i, _result); 
            }

            return _result;
        }

        /// <summary>
        /// Calc without times factor.
        /// </summary>
        public static double Calc( double d_i, double theta_i, double b_i, double b_ei, double t_i)
        {
            double _result = 2 * d_i / MathEx.SinDeg(theta_i) + b_i + b_ei - 4 * t_i;

            if (IsLogginActive())
            {
                // Passes 1 as the factor, so the log branch chosen depends on how
                // MustApplyTimesFactor treats 1.
                WriteToLog(1, d_i, theta_i, b_i, b_ei, t_i, _result);
            }

            return _result;
        }
    }
}
