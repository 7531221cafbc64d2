/*
 * Returns the negated sum of H_Beam, H_Top and H_Bot, optionally scaled by a factor. When logging
 * is active, it logs the worked equation. Both Calc overloads negate every term before any
 * scaling, and the unscaled one logs with a multiplier of 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqBeamToColumnTotalHorizontalForceEquilibriumLeftSide : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double H_Beam, double H_Top, double H_Bot, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The minus signs are written into the template, and the raw inputs are passed as
                // the values. As a result, the log shows each input after a minus rather than as a
                // negated number.
                AddEquationToLog("{6} = {7} * (-{8} - {9} - {10}) = {7} * (-{11} - {12} - {13}) = {5}{14}{5}",
                new string[]{ "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(848),TimesFactor.ToSmartString(DataType.General), EquationNomenclatureAISC360.DisplayName(293), EquationNomenclatureAISC360.DisplayName(308), EquationNomenclatureAISC360.DisplayName(295), H_Beam.ToSmartString(DataType.ShortForce, "{2}[", "]{2}"), H_Top.ToSmartString(DataType.ShortForce, "{2}[", "]{2}"), H_Bot.ToSmartString(DataType.ShortForce, "{2}[", "]{2}"), Result.ToSmartString(DataType.ShortForce, "{2}[", "]{2}")}, "", EQuationPriority.Medium);
            }
            else
            {
                // This is the same layout without the factor, so the multiplier index is dropped
                // and the values move down by one.
                AddEquationToLog("{6} = -{7} - {8} - {9} = -{10} - {11} - {12} = {5}{13}{5}",
                new string[]{ "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(848),EquationNomenclatureAISC360.DisplayName(293), EquationNomenclatureAISC360.DisplayName(308), EquationNomenclatureAISC360.DisplayName(295), H_Beam.ToSmartString(DataType.ShortForce, "{2}[", "]{2}"), H_Top.ToSmartString(DataType.ShortForce, "{2}[", "]{2}"), H_Bot.ToSmartString(DataType.ShortForce, "{2}[", "]{2}"), Result.ToSmartString(DataType.ShortForce, "{2}[", "]{2}")}, "", EQuationPriority.Medium);
            }
        }
        public static double Calc(double TimesFactor, double H_Beam, double H_Top, double H_Bot)
        {
            // Factor 2 with 3, 4 and 5 gives 2 * (-12) = -24; a negative factor flips the result
            // back to positive.
            double result = (TimesFactor * (-H_Beam - H_Top - H_Bot));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, H_Beam, H_Top, H_Bot, result);
            }
            return result;
        }
        public static double Calc(double H_Beam, double H_Top, double H_Bot)
        {
            // Negative inputs become positive terms: -3, 4 and 5 give 3 - 4 - 5 = -6.
            double result = (-H_Beam - H_Top - H_Bot);
            if (IsLogginActive())
            {
                WriteToLog(1, H_Beam, H_Top, H_Bot, result);
            }
            return result;
        }
    }
}
