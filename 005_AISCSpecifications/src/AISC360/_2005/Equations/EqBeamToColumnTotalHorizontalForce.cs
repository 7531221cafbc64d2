/*
 * Adds the horizontal forces H_Beam, H_Top and H_Bot, optionally scaled by a factor. When logging
 * is active, it writes the worked equation to the equation log with each value formatted as
 * ShortForce. Both Calc overloads compute first and then log, and the unscaled one passes 1 as the
 * multiplier.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqBeamToColumnTotalHorizontalForce : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double H_Beam, double H_Top, double H_Bot, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Index order matters here. The symbol names at {8} to {10} must follow the same
                // order as the values at {11} to {13}, so swapping one array entry would mislabel
                // a force.
                AddEquationToLog("{6} = {7} * ({8} + {9} + {10}) = {7} * ({11} + {12} + {13}) = {5}{14}{5}",
                new string[]{ "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(294), TimesFactor.ToSmartString(DataType.General), EquationNomenclatureAISC360.DisplayName(293), EquationNomenclatureAISC360.DisplayName(308), EquationNomenclatureAISC360.DisplayName(295), H_Beam.ToSmartString(DataType.ShortForce, "{2}[", "]{2}"), H_Top.ToSmartString(DataType.ShortForce, "{2}[", "]{2}"), H_Bot.ToSmartString(DataType.ShortForce, "{2}[", "]{2}"), Result.ToSmartString(DataType.ShortForce, "{2}[", "]{2}")}, "", EQuationPriority.Medium);
            }
            else
            {
                // Without the factor, the array drops TimesFactor, so the names sit at {7} to {9}
                // and the values at {10} to {12}.
                AddEquationToLog("{6} = {7} + {8} + {9} = {10} + {11} + {12} = {5}{13}{5}",
                new string[]{ "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(294),EquationNomenclatureAISC360.DisplayName(293), EquationNomenclatureAISC360.DisplayName(308), EquationNomenclatureAISC360.DisplayName(295), H_Beam.ToSmartString(DataType.ShortForce, "{2}[", "]{2}"), H_Top.ToSmartString(DataType.ShortForce, "{2}[", "]{2}"), H_Bot.ToSmartString(DataType.ShortForce, "{2}[", "]{2}"), Result.ToSmartString(DataType.ShortForce, "{2}[", "]{2}")}, "", EQuationPriority.Medium);
            }
        }
        public static double Calc(double TimesFactor, double H_Beam, double H_Top, double H_Bot)
        {
            // The sum is taken first and then scaled: factor 1.5 with 2, 4 and 6 gives 1.5 * 12 =
            // 18.
            double result = (TimesFactor * (H_Beam + H_Top + H_Bot));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, H_Beam, H_Top, H_Bot, result);
            }
            return result;
        }
        /// <summary>
        /// Unscaled sum; 3, 4 and 5 give 12.
        /// </summary>
        public static double Calc(double H_Beam, double H_Top, double H_Bot)
        {
            double result = (H_Beam + H_Top + H_Bot);
            if (IsLogginActive())
            {
                WriteToLog(1, H_Beam, H_Top, H_Bot, result);
            }
            return result;
        }
    }
}
