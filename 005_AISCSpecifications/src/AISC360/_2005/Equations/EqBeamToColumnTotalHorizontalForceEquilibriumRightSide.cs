/*
 * Adds two column forces, H_TopCol and H_BotCol, optionally scaled by a factor. When logging is
 * active, it records the worked equation in the equation log, with values shown as ShortForce. The
 * unscaled Calc overload shares WriteToLog by passing 1 as the multiplier.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqBeamToColumnTotalHorizontalForceEquilibriumRightSide : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double H_TopCol, double H_BotCol, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // With only two inputs, the values occupy {10} and {11} and the result {12}. The
                // two symbol names at {8} and {9} follow the same top-then-bottom order.
                AddEquationToLog("{6} = {7} * ({8} + {9}) = {7} * ({10} + {11}) = {5}{12}{5}",
                new string[]{ "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(849),TimesFactor.ToSmartString(DataType.General), EquationNomenclatureAISC360.DisplayName(309), EquationNomenclatureAISC360.DisplayName(296),  H_TopCol.ToSmartString(DataType.ShortForce, "{2}[", "]{2}"), H_BotCol.ToSmartString(DataType.ShortForce, "{2}[", "]{2}"), Result.ToSmartString(DataType.ShortForce, "{2}[", "]{2}")}, "", EQuationPriority.Medium);
            }
            else
            {
                // Without the factor, every index after the result symbol drops by one.
                AddEquationToLog("{6} = {7} + {8} = {9} + {10} = {5}{11}{5}",
                new string[]{ "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(849),EquationNomenclatureAISC360.DisplayName(309), EquationNomenclatureAISC360.DisplayName(296),  H_TopCol.ToSmartString(DataType.ShortForce, "{2}[", "]{2}"), H_BotCol.ToSmartString(DataType.ShortForce, "{2}[", "]{2}"), Result.ToSmartString(DataType.ShortForce, "{2}[", "]{2}")}, "", EQuationPriority.Medium);
            }
        }
        public static double Calc(double TimesFactor, double H_TopCol, double H_BotCol)
        {
            // Factor 1.5 with 4 and 6 gives 1.5 * 10 = 15.
            double result = (TimesFactor * (H_TopCol + H_BotCol));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, H_TopCol, H_BotCol, result);
            }
            return result;
        }
        public static double Calc(double H_TopCol, double H_BotCol)
        {
            // Unscaled, 4 and 6 give 10, and forces of opposite sign can cancel to 0.
            double result = (H_TopCol + H_BotCol);
            if (IsLogginActive())
            {
                WriteToLog(1, H_TopCol, H_BotCol, result);
            }
            return result;
        }
    }
}
