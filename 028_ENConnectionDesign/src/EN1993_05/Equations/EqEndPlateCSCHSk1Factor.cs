/*
 * Computes k_1plate as the natural logarithm of r_2 divided by r_3, optionally scaled by
 * TimesFactor. When logging is active, it writes the formula, the length-formatted radii and the
 * dimensionless result. The r_2 and r_3 inputs match the outputs of EqEndPlateCSCHSr2Factor and
 * EqEndPlateCSCHSr3Factor. The result feeds EqEndPlateCSCHSk3Factor and EqEndPlateCSCHSf3Factor.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqEndPlateCSCHSk1Factor : EqEquation
    {
        /// <summary>
        /// In the factor branch, TimesFactor fills index 7 in both halves of the template. The
        /// values r_2, r_3 and the result then sit at 10 to 12, or at 9 to 11 without the factor.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double r_2, double r_3,
            double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (ln({8}/{9})) = {7} * (ln({10}/{11})) = {5}{12}{5}",
                    new string[]
                    {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Symbol.k_1Plate),
                    TimesFactor.ToSmartString(DataType.None),
                    Nomenclature.DisplayName(Symbol.r_2),
                    Nomenclature.DisplayName(Symbol.r_3),
                    r_2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    r_3.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.None)
                    },
                    1,
                    EQuationPriority.Medium
                );
            }
            else
            {
                AddEquationToLog("{6} = ln({7}/{8}) = ln({9}/{10}) = {5}{11}{5}",
                    new string[]
                    {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Symbol.k_1Plate),
                    Nomenclature.DisplayName(Symbol.r_2),
                    Nomenclature.DisplayName(Symbol.r_3),
                    r_2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    r_3.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.None)
                    },
                    1,
                    EQuationPriority.Medium
                );
            }
        }

        public static double Calc(double TimesFactor, double r_2, double r_3)
        {
            {
                // Example: D=200, e_1=50, t=10 give r_2=150 and r_3=95, so k_1plate = ln(1.579) ≈
                // 0.457. If r_2 is less than r_3 the result is negative, and if they are equal it
                // is 0, which makes the f_3 equation divide by zero. A zero ratio gives negative
                // infinity and a negative ratio gives NaN from Math.Log.
                double Result = TimesFactor * Math.Log((r_2 / r_3));
                if (IsLogginActive())
                {
                    WriteToLog(TimesFactor, r_2, r_3,
                            Result);
                }
                return Result;
            }
        }

        public static double Calc(double r_2, double r_3)
        {
            {
                // Same logarithm without a factor, logged with a factor of 1.
                double Result = Math.Log((r_2 / r_3));
                if (IsLogginActive())
                {
                    WriteToLog(1, r_2, r_3,
                            Result);
                }
                return Result;
            }
        }
    }
}
