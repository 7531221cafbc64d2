/*
 * Computes L_1 + L_2 + 3·sqrt(L_1² + L_2²), optionally multiplied by TimesFactor, and logs it
 * under design-guide section 4.11.7 when logging is active. In the log the inputs are labelled
 * l_1__113 and l_2__115; l_1__113 matches the label EqCHSWeldLengthFactorL1 uses for its result.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqCHStoCHSIntersectionWeldFactor : EqEquation
    {
        /// <summary>
        /// Each symbol appears twice in a template, so the same slot indices are reused: {8} and
        /// {9} when scaled, {7} and {8} when unscaled. The array does not repeat the entries.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double L_1, double L_2, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8} + {9} + 3*({8}{1}2{1} + {9}{1}2{1}){1}0.5{1}) = {7} * ({10} + {11} + 3*({10}{1}2{1} + {11}{1}2{1}){1}0.5{1}) = {5}{12}{5}",
                                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                        "K__111",
                                        TimesFactor.ToSmartString(),
                                        "l_1__113",
                                        "l_2__115",
                                        L_1.ToSmartString(DataType.PLAIN,"{2}[","]{2}"),
                                        L_2.ToSmartString(DataType.PLAIN,"{2}[","]{2}"),
                                        Result.ToSmartString()
                                    },
                                    "ASI DG25 Sec. 4.11.7",
                                    EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7} + {8} + 3*({7}{1}2{1} + {8}{1}2{1}){1}0.5{1} = {9} + {10} + 3*({9}{1}2{1} + {10}{1}2{1}){1}0.5{1} = {5}{11}{5}",
                                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                        "K__111",
                                        "l_1__113",
                                        "l_2__115",
                                        L_1.ToSmartString(DataType.PLAIN,"{2}[","]{2}"),
                                        L_2.ToSmartString(DataType.PLAIN,"{2}[","]{2}"),
                                        Result.ToSmartString()
                                    },
                                    "ASI DG25 Sec. 4.11.7",
                                    EQuationPriority.Medium);
            }
        }
        #region Trace methods
        #endregion
        #region Micro methods
        public static double Calc(double TimesFactor, double L_1, double L_2)
        {
            // Math.Pow(..., 0.5) takes the square root of the sum of squares. Example: L_1 = 0.3
            // and L_2 = 0.4 give sqrt(0.25) = 0.5, so the result is 0.3 + 0.4 + 1.5 = 2.2.
            // Swapping L_1 and L_2 gives the same value.
            double result=TimesFactor * ((L_1 + L_2 + 3.0 * (Math.Pow(Math.Pow(L_1, 2.0) + Math.Pow(L_2, 2.0), 0.5))));
            if (IsLogginActive()) WriteToLog(TimesFactor, L_1, L_2,result);

            return result;
        }
        public static double Calc(double L_1, double L_2)
        {
            double result=(L_1 + L_2 + 3.0 * (Math.Pow(Math.Pow(L_1, 2.0) + Math.Pow(L_2, 2.0), 0.5)));
            if (IsLogginActive()) WriteToLog(1, L_1, L_2,result);

            return result;
        }
        #endregion
    }
}
