/*
 * Computes k_3 as k_1plate plus 2, optionally scaled by TimesFactor, and logs the formula and
 * dimensionless result when logging is active. The overload without a factor passes 1 to
 * WriteToLog. Its output, together with k_1plate, is the input pair for EqEndPlateCSCHSf3Factor.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqEndPlateCSCHSk3Factor : EqEquation
    {
        /// <summary>
        /// The factor template repeats TimesFactor at index 7 on both sides of the middle "=". The
        /// no-factor template uses indices 7 to 9 for the symbol, value and result.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double k_1plate,
            double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8} + 2.0) = {7} * ({9} + 2.0) = {5}{10}{5}",
                    new string[]
                    {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Symbol.k_3),
                    TimesFactor.ToSmartString(DataType.None),
                    Nomenclature.DisplayName(Symbol.k_1Plate),
                    k_1plate.ToSmartString(DataType.None),
                    Result.ToSmartString(DataType.None)
                    },
                    1,
                    EQuationPriority.Medium
                );
            }
            else
            {
                AddEquationToLog("{6} = {7} + 2.0 = {8} + 2.0 = {5}{9}{5}",
                    new string[]
                    {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Symbol.k_3),
                    Nomenclature.DisplayName(Symbol.k_1Plate),
                    k_1plate.ToSmartString(DataType.None),
                    Result.ToSmartString(DataType.None)
                    },
                    1,
                    EQuationPriority.Medium
                );
            }
        }

        public static double Calc(double TimesFactor, double k_1plate)
        {
            {
                // The factor multiplies the whole sum, so k_1plate=0.457 with a factor of 2 gives
                // 4.914, not 0.457 + 4. An unfactored k_3 keeps k_3² - 4*k_1plate equal to
                // k_1plate² + 4 in the f_3 root.
                double Result = TimesFactor * (k_1plate + 2.0);
                if (IsLogginActive())
                {
                    WriteToLog(TimesFactor, k_1plate,
                            Result);
                }
                return Result;
            }
        }

        public static double Calc(double k_1plate)
        {
            {
                // Unfactored sum: 0.457 gives 2.457. It is logged with a factor of 1.
                double Result = (k_1plate + 2.0);
                if (IsLogginActive())
                {
                    WriteToLog(1, k_1plate,
                            Result);
                }
                return Result;
            }
        }
    }
}
