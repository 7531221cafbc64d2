/*
 * Adds three moments, M_Beam, M_Top and M_Bot, into one total, optionally scaled by a factor. When
 * logging is active, it records the worked equation in the equation log. The unscaled Calc
 * overload passes 1 as the multiplier to the shared WriteToLog, and both overloads log only after
 * the result is computed.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqBeamToColumnMoment : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double M_Beam, double M_Top, double M_Bot, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The six fixed marker strings fill placeholders 0 to 5, so the symbol names start
                // at {6}. The factor {7} appears in both halves of the template.
                AddEquationToLog("{6} = {7} * ({8} + {9} + {10}) = {7} * ({11} + {12} + {13}) = {5}{14}{5}",
                new string[]{ "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(435), TimesFactor.ToSmartString(DataType.General), EquationNomenclatureAISC360.DisplayName(434), EquationNomenclatureAISC360.DisplayName(470), EquationNomenclatureAISC360.DisplayName(436), M_Beam.ToSmartString(DataType.Force, "{2}[", "]{2}"), M_Top.ToSmartString(DataType.Force, "{2}[", "]{2}"), M_Bot.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")}, "", EQuationPriority.Medium);
            }
            else
            {
                // Without the multiplier, every later index drops by one, so this array leaves out
                // TimesFactor.
                AddEquationToLog("{6} = {7} + {8} + {9} = {10} + {11} + {12} = {5}{13}{5}",
                new string[]{ "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(435), EquationNomenclatureAISC360.DisplayName(434), EquationNomenclatureAISC360.DisplayName(470), EquationNomenclatureAISC360.DisplayName(436), M_Beam.ToSmartString(DataType.Force, "{2}[", "]{2}"), M_Top.ToSmartString(DataType.Force, "{2}[", "]{2}"), M_Bot.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")}, "", EQuationPriority.Medium);
            }
        }
        public static double Calc(double TimesFactor, double M_Beam, double M_Top, double M_Bot)
        {
            // The factor scales the whole sum, not each term: factor 2 with moments 5, -3 and 4
            // gives 2 * 6 = 12.
            double result = (TimesFactor * (M_Beam + M_Top + M_Bot));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, M_Beam, M_Top, M_Bot, result);
            }
            return result;
        }
        /// <summary>
        /// Plain sum; 10, 20 and 30 give 60.
        /// </summary>
        public static double Calc(double M_Beam, double M_Top, double M_Bot)
        {
            double result = (M_Beam + M_Top + M_Bot);
            if (IsLogginActive())
            {
                WriteToLog(1, M_Beam, M_Top, M_Bot, result);
            }
            return result;
        }
    }
}
