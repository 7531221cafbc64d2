/*
 * Returns k_1plate + 2, optionally scaled by a times factor, and logs it when logging is active.
 * Its result is logged under entry 341, the k_3 input symbol of EqEndPlateCSCHSf3Factor, and its
 * input under entry 339. Both overloads compute before logging, and the unfactored one hands 1.0
 * to WriteToLog.
 */
using General.Core;
using ConnectionDesignFramework.Design;
using AISCSpecifications.AISC360._2005.Equations;


namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqEndPlateCSCHSk3Factor : EqEquation
    {
        /// <summary>
        /// The factored template places the factor at slot 7 and wraps the sum in parentheses.
        /// Otherwise the slots from 7 hold the k_1plate symbol, its value and the result.
        /// </summary>
        static void WriteToLog(double TimesFactor, double k_1plate, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8} + 2.0) = {7} * ({9} + 2.0) = {5}{10}{5}",
                new string[] { "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",

                "~*I~",
                "~*B~",

                EquationNomenclatureAISC360.DisplayName(341),

                TimesFactor.ToSmartString(DataType.UNITLESS_RATIO),
                EquationNomenclatureAISC360.DisplayName(339),
                k_1plate.ToSmartString(DataType.UNITLESS_RATIO),
                Result.ToSmartString(DataType.UNITLESS_RATIO)
                }, "DG. 24 p. 52", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = {7} + 2.0 = {8} + 2.0 = {5}{9}{5}",
                new string[] { "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",

                "~*I~",
                "~*B~",

                EquationNomenclatureAISC360.DisplayName(341),
                EquationNomenclatureAISC360.DisplayName(339),
                k_1plate.ToSmartString(DataType.UNITLESS_RATIO),
                Result.ToSmartString(DataType.UNITLESS_RATIO)
                }, "DG. 24 p. 52", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double k_1plate)
        {
            // Example: k_1plate = 0.388 gives 2.388. With a factor of 2, the factor multiplies the
            // whole sum to give 4.776, not k_1plate·2 + 2. Feeding this unfactored k_3 into
            // EqEndPlateCSCHSf3Factor keeps its square-root argument at k_1plate² + 4.
            double Result = TimesFactor * (k_1plate + 2.0);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, k_1plate, Result);
            }

            return Result;
        }

        public static double Calc(double k_1plate)
        {
            double Result = k_1plate + 2.0;

            if (IsLogginActive())
            {
                WriteToLog(1.0, k_1plate, Result);
            }

            return Result;
        }
    }
}
