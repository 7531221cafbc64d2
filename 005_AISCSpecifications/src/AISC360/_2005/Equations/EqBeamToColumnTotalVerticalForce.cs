/*
 * Combines three vertical forces as V_Beam minus V_Top plus V_Bot, optionally scaled by a factor.
 * When logging is active, it writes the worked equation to the equation log. Both Calc overloads
 * compute before logging, and the unscaled one passes 1 as the multiplier.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqBeamToColumnTotalVerticalForce : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double V_Beam, double V_Top, double V_Bot, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The template repeats the sign pattern of Calc, with a minus on the second term
                // only. A change to the formula must therefore be matched here, in the no-factor
                // template and in both Calc bodies.
                AddEquationToLog("{6} = {7} * ({8} - {9} + {10}) = {7} * ({11} - {12} + {13}) = {5}{14}{5}",
                new string[]{ "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(757), TimesFactor.ToSmartString(DataType.General), EquationNomenclatureAISC360.DisplayName(756), EquationNomenclatureAISC360.DisplayName(770), EquationNomenclatureAISC360.DisplayName(758), V_Beam.ToSmartString(DataType.ShortForce, "{2}[", "]{2}"), V_Top.ToSmartString(DataType.ShortForce, "{2}[", "]{2}"), V_Bot.ToSmartString(DataType.ShortForce, "{2}[", "]{2}"), Result.ToSmartString(DataType.ShortForce, "{2}[", "]{2}")}, "", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7} - {8} + {9} = {10} - {11} + {12} = {5}{13}{5}",
                new string[]{ "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(757), EquationNomenclatureAISC360.DisplayName(756), EquationNomenclatureAISC360.DisplayName(770), EquationNomenclatureAISC360.DisplayName(758), V_Beam.ToSmartString(DataType.ShortForce, "{2}[", "]{2}"), V_Top.ToSmartString(DataType.ShortForce, "{2}[", "]{2}"), V_Bot.ToSmartString(DataType.ShortForce, "{2}[", "]{2}"), Result.ToSmartString(DataType.ShortForce, "{2}[", "]{2}")}, "", EQuationPriority.Medium);
            }
        }
        public static double Calc(double TimesFactor, double V_Beam, double V_Top, double V_Bot)
        {
            // Only V_Top is subtracted: factor 2 with 10, 4 and 2 gives 2 * (10 - 4 + 2) = 16.
            double result = (TimesFactor * (V_Beam - V_Top + V_Bot));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, V_Beam, V_Top, V_Bot, result);
            }
            return result;
        }
        public static double Calc(double V_Beam, double V_Top, double V_Bot)
        {
            // Unscaled, 10, 4 and 2 give 8; when V_Top equals V_Beam + V_Bot, the result is 0.
            double result = (V_Beam - V_Top + V_Bot);
            if (IsLogginActive())
            {
                WriteToLog(1, V_Beam, V_Top, V_Bot, result);
            }
            return result;
        }
    }
}
